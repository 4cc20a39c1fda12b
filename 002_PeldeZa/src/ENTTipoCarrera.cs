/*
 * Pairs a string identifier with a string description in a mutable object; both start null, and
 * the setters store any value, including null or empty text.
 */
namespace PeldeZa
{
    public class ENTTipoCarrera
    {
        private string tipoCarreraID;
        private string descripcionTipoCarrera;

        public ENTTipoCarrera()
        {
        }
        
        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }
            set
            {
                this.tipoCarreraID = value;
            }
        }
        public string DescripcionTipoCarrera
        {
            get
            {
                return this.descripcionTipoCarrera;
            }
            set
            {
                this.descripcionTipoCarrera = value;
            }
        }
    }
}
