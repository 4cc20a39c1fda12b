/*
 * Holds one message together with its recipient details, all as auto-properties with no logic. The
 * recipient fields come in two groups, one for staff and one for students, and TipoDestinatario
 * tells them apart. Nothing here checks which group is filled, so callers must read
 * TipoDestinatario before trusting either group.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMensajesXID_Result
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

        public DateTime FechaAlta { get; set; }
        public int CuerpoMensajeID { get; set; }
        public int PersonaIDDestino { get; set; }
        public string Revisado { get; set; }
        /// <summary>
        /// Unlike FechaCaducidad this date is not nullable, so when no value is assigned it reads
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime FechaVisualizado { get; set; }

        
        public string TipoDestinatario { get; set; }
        //Datos para el Personal :1
        public string UsuarioID { get; set; }
        public string NombresPersonal { get; set; }
        //Datos para el Alumno : 2
        public string CodigoAlumno { get; set; }
        public string NombresAlumno { get; set; }
        public string NombrePersonalOrigen { get; set; }

    }
}
