/*
 * Holds one message record as settable properties, extending the pending-notice shape with a
 * destination person, Revisado and Visible.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAvisoSistemaAll_Result
    {
        public int MensajeID { get; set; }
        public Nullable<int> PersonaIDOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> PersonaIDDestino { get; set; }
        /// <summary>
        /// Revisado and Visible are strings, not bools, so any text or null is accepted without
        /// checking.
        /// </summary>
        public string Revisado { get; set; }
        public string Visible { get; set; }
    }
}
