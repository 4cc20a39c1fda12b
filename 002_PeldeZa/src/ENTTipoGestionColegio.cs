/*
 * Couples a string identifier with a string description; both start null, and the properties store
 * any text, empty or null, so callers must check before using either value.
 */
namespace PeldeZa
{
    public class ENTTipoGestionColegio
    {
        private string tipoGestionID;
        private string descriTipoGestion;

        public ENTTipoGestionColegio()
        {
        }
        
        public string TipoGestionID
        {
            get
            {
                return this.tipoGestionID;
            }
            set
            {
                this.tipoGestionID = value;
            }
        }
        public string DescriTipoGestion
        {
            get
            {
                return this.descriTipoGestion;
            }
            set
            {
                this.descriTipoGestion = value;
            }
        }
    }
}
