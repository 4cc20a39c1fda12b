/*
 * Keeps a string type key and its description in a mutable object; both are null until set, and
 * the setters accept any text without checks.
 */
namespace PeldeZa
{
    public class ENTTipoPregunta
    {
        private string tipoID;
        private string descripcionTipo;

        public ENTTipoPregunta()
        {
        }
        public string TipoID
        {
            get
            {
                return this.tipoID;
            }
            set
            {
                this.tipoID = value;
            }
        }
        public string DescripcionTipo
        {
            get
            {
                return this.descripcionTipo;
            }
            set
            {
                this.descripcionTipo = value;
            }
        }
    }
}
