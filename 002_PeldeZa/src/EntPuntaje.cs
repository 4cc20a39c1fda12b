/*
 * Wraps a single byte PuntajeID, range 0 to 255, behind a plain property.
 */
namespace PeldeZa
{
    public class EntPuntaje
    {
        private byte puntajeID;

        public EntPuntaje() { }

        public byte PuntajeID
        {
            get { return puntajeID; }
            set { puntajeID = value; }
        }


    }
}
