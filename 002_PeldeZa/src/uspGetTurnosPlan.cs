/*
 * Holds a byte TurnoID and a string NombreTurno in a mutable object whose properties read and
 * write their backing fields with no checks.
 */
namespace PeldeZa
{
    public class uspGetTurnosPlan
    {
        private byte _TurnoID;
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        private string _NombreTurno;
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
    }
}
