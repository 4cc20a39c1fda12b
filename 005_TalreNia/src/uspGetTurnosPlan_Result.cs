/*
 * Holds a byte TurnoID and a string NombreTurno, each with a plain get/set property.
 */
namespace TalreNia
{
    #pragma warning disable 1591
    
    public class uspGetTurnosPlan_Result
    {
        /// <summary>
        /// Starts at 0 and holds only 0 to 255.
        /// </summary>
        private byte _turnoID;
        private string _nombreTurno;
    
        public uspGetTurnosPlan_Result()
        {
        }

        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }
        public string NombreTurno
        {
            get { return _nombreTurno; }
            set { _nombreTurno = value; }
        }
    }
}
