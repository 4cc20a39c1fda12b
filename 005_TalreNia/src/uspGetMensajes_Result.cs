/*
 * Holds one record as settable properties with no behavior; MensajeID is the only value-type
 * member that cannot be null, so it reads 0 until set, while the Nullable members start as null.
 */
using System;

namespace TalreNia
{
    public class uspGetMensajes_Result
    {
        public int MensajeID { get; set; }
        public Nullable<int> PersonaIDOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> FechaCaducidad { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public string RevisadoSN { get; set; }
    }
}
