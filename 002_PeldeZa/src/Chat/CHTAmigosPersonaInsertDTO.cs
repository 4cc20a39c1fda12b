/*
 * Pairs two document-number strings, NroDocumentoPadre and NroDocumentoHijo, through plain get/set
 * properties. Nothing checks that both are set or that they differ.
 */
namespace PeldeZa.Chat
{
    public class CHTAmigosPersonaInsertDTO
    {
        private string strNroDocumentoPadre;
        private string strNroDocumentoHijo;
        public CHTAmigosPersonaInsertDTO()
        {
        }
        public string NroDocumentoPadre
        {
            get { return this.strNroDocumentoPadre ; }
            set { this.strNroDocumentoPadre  = value; }
        }
        public string NroDocumentoHijo
        {
            get { return this.strNroDocumentoHijo ; }
            set { this.strNroDocumentoHijo  = value; }
        }
    }
}
