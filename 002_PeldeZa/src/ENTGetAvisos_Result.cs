/*
 * Holds one record of int ids, CodigoPersonaOrigen and NombrePersonaOrigen, text fields, two dates
 * and status strings as get/set properties over private fields. There are no computed members and
 * no checks, so every value is exactly what the caller assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAvisos_Result
    {
        private int _MensajeID;
        private int _PersonaIDOrigen;
        private string _CodigoPersonaOrigen;
        private string _NombrePersonaOrigen;
        private string _TipoMensajeID;
        private string _Asunto;
        private string _CuerpoMensaje;
        private DateTime _Fecha;
        /// <summary>
        /// Unlike Fecha, FechaCaducidad is nullable, so a missing date stays null instead of
        /// DateTime.MinValue; callers must test HasValue before reading Value, which otherwise
        /// throws InvalidOperationException.
        /// </summary>
        private DateTime? _FechaCaducidad;
        private string _Documento;
        private string _EstadoID;
        /// <summary>
        /// A string, not a bool, so any text or null is accepted as RevisadoSN.
        /// </summary>
        private string _RevisadoSN;

        public int MensajeID { get => _MensajeID; set => _MensajeID = value; }
        public int PersonaIDOrigen { get => _PersonaIDOrigen; set => _PersonaIDOrigen = value; }
        public string CodigoPersonaOrigen { get => _CodigoPersonaOrigen; set => _CodigoPersonaOrigen = value; }
        public string NombrePersonaOrigen { get => _NombrePersonaOrigen; set => _NombrePersonaOrigen = value; }
        public string TipoMensajeID { get => _TipoMensajeID; set => _TipoMensajeID = value; }
        public string Asunto { get => _Asunto; set => _Asunto = value; }
        public string CuerpoMensaje { get => _CuerpoMensaje;  set => _CuerpoMensaje = value; }
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        public DateTime? FechaCaducidad { get => _FechaCaducidad; set => _FechaCaducidad = value; }
        public string Documento { get => _Documento; set => _Documento = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public string RevisadoSN { get => _RevisadoSN; set => _RevisadoSN = value; }
    }
}
