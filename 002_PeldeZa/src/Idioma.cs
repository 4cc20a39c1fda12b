/*
 * Stores a language as a short identifier paired with its name; both are plain settable properties
 * with no validation.
 */
namespace PeldeZa
{
    public class Idioma
    {
        public Idioma() { }

        private short idiomaID;
        public short IdiomaID
        {
            get { return idiomaID; }
            set { idiomaID = value; }
        }

        private string nombreIdioma;
        public string NombreIdioma
        {
            get { return nombreIdioma; }
            set { nombreIdioma = value; }
        }
    }
}
