/*
 * Holds one record of int ids, strings and a DateTime as get/set properties over private fields.
 * Nothing is computed or validated, so the object only returns what its caller put in.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAvisoSistemaAll_Result
    {

        private int _MensajeID;
        private int _PersonaIDOrigen;
        private string _TipoMensajeID;
        private string _Asunto;
        private string _CuerpoMensaje;
        /// <summary>
        /// A non-nullable DateTime, so an object whose Fecha is never set reads back
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Fecha;
        private string _Documento;
        private String _EstadoID;
        private int _PersonaIDDestino;
        /// <summary>
        /// Revisado and Visible are free strings rather than bools; their setters take any text,
        /// null included.
        /// </summary>
        private String _Revisado;
        private String _Visible;

        public int MensajeID { get => _MensajeID; set => _MensajeID = value; }
        public int PersonaIDOrigen { get => _PersonaIDOrigen; set => _PersonaIDOrigen = value; }
        public string TipoMensajeID { get => _TipoMensajeID; set => _TipoMensajeID = value; }
        public string Asunto { get => _Asunto; set => _Asunto = value; }
        public string CuerpoMensaje { get => _CuerpoMensaje; set => _CuerpoMensaje = value; }
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        public string Documento { get => _Documento; set => _Documento = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public int PersonaIDDestino { get => _PersonaIDDestino; set => _PersonaIDDestino = value; }
        public string Revisado { get => _Revisado; set => _Revisado = value; }
        public string Visible { get => _Visible; set => _Visible = value; }
    }
}
