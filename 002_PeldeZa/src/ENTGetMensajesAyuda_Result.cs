/*
 * Plain data holder for a help message, made of ten auto-properties with no logic. Only
 * FechaCaducidad is nullable, so an unset Fecha reads DateTime.MinValue rather than null.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMensajesAyuda_Result
    {

        public int MensajeID { get; set; }
        public int PersonaIDOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime? FechaCaducidad { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public string RevisadoSN { get; set; }
    }
}
