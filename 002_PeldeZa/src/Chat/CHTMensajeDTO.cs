/*
 * Carries one message with an int MensajeID and RemitenteID, the sender's name, optional int
 * recipient and group identifiers, content, a send time and user-type strings. All values are
 * plain get/set properties.
 */
namespace PeldeZa.Chat
{
    using System;


    public class CHTMensajeDTO
    {
        private int intMensajeID  ;
        private int intRemitenteID  ;
        private string strNombreRemitente  ;
        /// <summary>
        /// DestinatarioID and GrupoID are Nullable&lt;int&gt;, so either can be absent. The class
        /// does not require exactly one of them, so both null or both set are stored as given.
        /// Check HasValue before reading Value, because Value throws InvalidOperationException when
        /// empty.
        /// </summary>
        private Nullable<int> nnlDestinatarioID  ;
        private Nullable<int> nnlGrupoID  ;
        private string strContenido  ;
        /// <summary>
        /// FechaEnvio is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime dtmFechaEnvio  ;
        private string strTipoUsuarioRemitente  ;
        private string strTipoUsuarioDestinatario  ;
        public CHTMensajeDTO()
        {
        }
        public int MensajeID
        {
            get { return this.intMensajeID ; }
            set { this.intMensajeID  = value; }
        }
        public int RemitenteID
        {
            get { return this.intRemitenteID ; }
            set { this.intRemitenteID  = value; }
        }
        public string NombreRemitente
        {
            get { return this.strNombreRemitente ; }
            set { this.strNombreRemitente  = value; }
        }
        public Nullable<int> DestinatarioID
        {
            get { return this.nnlDestinatarioID ; }
            set { this.nnlDestinatarioID  = value; }
        }
        public Nullable<int> GrupoID
        {
            get { return this.nnlGrupoID ; }
            set { this.nnlGrupoID  = value; }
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

    }
}
