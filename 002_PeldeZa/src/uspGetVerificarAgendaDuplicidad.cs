/*
 * Holds only an int AgendaDetalleDiaID behind a plain getter and setter; it reads 0 until
 * assigned.
 */
namespace PeldeZa
{
    public class uspGetVerificarAgendaDuplicidad
    {
        private int _AgendaDetalleDiaID;
        public int AgendaDetalleDiaID
        {
            get { return _AgendaDetalleDiaID; }
            set { _AgendaDetalleDiaID = value; }
        }
    }
}
