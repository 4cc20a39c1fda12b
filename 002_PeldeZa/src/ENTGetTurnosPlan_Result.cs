/*
 * Holds only a byte TurnoID and a NombreTurno string, the same pair found in
 * ENTGetTurnoAll_Result, but with no shared base, so copying between the two is done field by
 * field.
 */
namespace PeldeZa
{
    public class ENTGetTurnosPlan_Result
    {
        public ENTGetTurnosPlan_Result() { }
        private byte _turnoID;
        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }
        private string _nombreTurno;
        public string NombreTurno
        {
            get { return _nombreTurno; }
            set { _nombreTurno = value; }
        }
    }
}
