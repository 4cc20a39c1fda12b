/*
 * Data holder for a message row with the same ten properties as the help message type. It has no
 * logic, and only FechaCaducidad can be null.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMensajes_Result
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
