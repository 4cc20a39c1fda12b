/*
 * Wraps a single hour value as a string that is null until Hora is assigned, and its format is not
 * checked.
 */
namespace PeldeZa
{
    public class EntHora
    {
        private string pHora;
        public EntHora()
        {
        }
        public string Hora
        {
            get { return pHora; }
            set { pHora = value; }
        }
    }
}
