/*
 * Pairs a short identifier with a string description in a mutable object; the identifier starts at
 * 0 and the description at null until assigned, and neither value is checked.
 */
namespace PeldeZa
{
    public class ENTTipoDocumentoPersonaEmpresa
    {
        private short tipoDocumentoID;
        private string descripcion;
        public ENTTipoDocumentoPersonaEmpresa()
        {
        }
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
    }
}
