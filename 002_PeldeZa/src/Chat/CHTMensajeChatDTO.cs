/*
 * Carries one message with a Guid MensajeID, string sender and recipient identifiers, content, a
 * send time, user-type and name strings for each side, and a company key. All values are plain
 * get/set properties with no validation.
 */
namespace PeldeZa.Chat
{
    using System;

    public class CHTMensajeChatDTO 
    {
        /// <summary>
        /// The class never generates a Guid itself. Callers must assign MensajeID, for example with
        /// Guid.NewGuid(), before relying on it as a unique key.
        /// </summary>
        private Guid gidMensajeID;
        /// <summary>
        /// Sender and recipient identifiers are strings here, unlike the int RemitenteID in
        /// CHTMensajeDTO. Moving a message between the two classes therefore needs an explicit
        /// parse or format step.
        /// </summary>
        private string strRemitenteID;
        private string strDestinatarioID;
        private string strContenido;
        /// <summary>
        /// FechaEnvio keeps whatever DateTime is assigned, including its Kind. The class does not
        /// convert between local time and UTC.
        /// </summary>
        private System.DateTime dtmFechaEnvio;
        private string strTipoUsuarioRemitente;
        private string strTipoUsuarioDestinatario;
        private string strNombreRemitente;
        private string strNombreDestinatario;
        private string strEmpresaID;
        public CHTMensajeChatDTO()
        {
        }
        public Guid MensajeID
        {
            get { return this.gidMensajeID ; }
            set { this.gidMensajeID  = value; }
        }
        public string RemitenteID
        {
            get { return this.strRemitenteID ; }
            set { this.strRemitenteID  = value; }
        }
        public string DestinatarioID
        {
            get { return this.strDestinatarioID ; }
            set { this.strDestinatarioID  = value; }
        }
        public string Contenido
        {
            get { return this.strContenido ; }
            set { this.strContenido  = value; }
        }
        public System.DateTime FechaEnvio
        {
            get { return this.dtmFechaEnvio ; }
            set { this.dtmFechaEnvio  = value; }
        }
        public string TipoUsuarioRemitente
        {
            get { return this.strTipoUsuarioRemitente ; }
            set { this.strTipoUsuarioRemitente  = value; }
        }
        public string TipoUsuarioDestinatario
        {
            get { return this.strTipoUsuarioDestinatario ; }
            set { this.strTipoUsuarioDestinatario  = value; }
        }
        public string NombreRemitente
        {
            get { return this.strNombreRemitente ; }
            set { this.strNombreRemitente  = value; }
        }
        public string NombreDestinatario
        {
            get { return this.strNombreDestinatario ; }
            set { this.strNombreDestinatario  = value; }
        }
        public string EmpresaID
        {
            get { return this.strEmpresaID ; }
            set { this.strEmpresaID  = value; }
        }

    }
}
