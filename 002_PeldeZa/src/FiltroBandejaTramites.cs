/*
 * Holds a Tipo and a Descripcion string for one FiltroBandejaTramites value. Both start null and
 * are stored exactly as given.
 */
namespace PeldeZa
{
    public class FiltroBandejaTramites
    {
        private string tipo;
        private string descripcion;
        public FiltroBandejaTramites() { }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
      
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

    }
}
