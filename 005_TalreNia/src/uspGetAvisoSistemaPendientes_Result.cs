/*
 * Holds one message record as settable properties. It has the same eight properties that open the
 * all-notices class, but no destination or flag fields.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAvisoSistemaPendientes_Result
    {
        public int MensajeID { get; set; }
        public Nullable<int> PersonaIDOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
    }
}
