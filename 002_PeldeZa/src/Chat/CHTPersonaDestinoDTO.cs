/*
 * Holds a destination person's NroDocumento, NombresCompletos and FotoUrl as plain settable
 * strings, with no validation or formatting.
 */
namespace PeldeZa.Chat
{
    public class CHTPersonaDestinoDTO
    {
        private string _NroDocumento;
        private string _NombresCompletos;
        private string _FotoUrl;
        /// <summary>
        /// All three values stay null until a caller assigns them, because this constructor
        /// initializes nothing.
        /// </summary>
        public CHTPersonaDestinoDTO() { }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public string NombresCompletos
        {
            get { return _NombresCompletos; }
            set { _NombresCompletos = value; }
        }
        public string FotoUrl
        {
            get { return _FotoUrl; }
            set { _FotoUrl = value; }
        }
    }
}
