/*
 * Holds one flat record of sender keys and name, text fields, Fecha, an optional FechaCaducidad
 * and status strings as settable properties with no behavior.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetMSGxUsuario
    {
        public int MensajeID { get; set; }
        public int PersonaIDOrigen { get; set; }
        public string CodigoPersonaOrigen { get; set; }
        public string NombrePersonaOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// FechaCaducidad is nullable, so null means it was never set; Fecha, by contrast, reads
        /// DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> FechaCaducidad { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public string RevisadoSN { get; set; }
        public string TipoDestinatario { get; set; }
    }
}
