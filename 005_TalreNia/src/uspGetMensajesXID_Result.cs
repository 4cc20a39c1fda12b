/*
 * Carries one record as public get/set properties with no logic of its own, so whatever fills it
 * sets each value directly. Nullable<int> and Nullable<DateTime> members can hold null, while the
 * plain int members read 0 until they are set.
 */
using System;

namespace TalreNia
{
    public class uspGetMensajesXID_Result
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
        public Nullable<System.DateTime> FechaAlta { get; set; }
        /// <summary>
        /// Unlike PersonaIDDestino beside it, this is a plain int, so a record without a value here
        /// reads as 0 rather than null.
        /// </summary>
        public int CuerpoMensajeID { get; set; }
        public Nullable<int> PersonaIDDestino { get; set; }
        public string Revisado { get; set; }
        public Nullable<System.DateTime> FechaVisualizado { get; set; }
        public string TipoDestinatario { get; set; }
        public string UsuarioID { get; set; }
        public string NombresPersonal { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresAlumno { get; set; }
        public string NombrePersonalOrigen { get; set; }
    }
}
