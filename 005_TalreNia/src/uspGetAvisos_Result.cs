/*
 * Holds one message record, adding the origin person's code and name as text, an expiry date and a
 * RevisadoSN string.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAvisos_Result
    {
        public int MensajeID { get; set; }
        public Nullable<int> PersonaIDOrigen { get; set; }
        public string CodigoPersonaOrigen { get; set; }
        public string NombrePersonaOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// Nullable: in C#, comparing a null FechaCaducidad with a date using &lt; or &gt; yields
        /// false, so such checks need HasValue first.
        /// </summary>
        public Nullable<System.DateTime> FechaCaducidad { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public string RevisadoSN { get; set; }
    }
}
