/*
 * Carries a sender's NroDocumento and EmpresaID as two settable strings; both start null because
 * the empty constructor sets nothing.
 */
namespace PeldeZa.Chat
{
    public class CHTMensajeRemitenteDTO
    {
        private string _NroDocumento;
        private string _EmpresaID;
        public CHTMensajeRemitenteDTO() { }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
