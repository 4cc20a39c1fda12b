/*
 * Holds one record of two ints, five strings and a DateTime as get/set properties over private
 * fields, with no logic. Its members match the first eight of ENTGetAvisoSistemaAll_Result by name
 * and type, but the two classes share no base type, so moving values between them means copying
 * each property.
 */
namespace PeldeZa
{
    using System;

    public class ENTGetAvisoSistemaPendientes_Result
    {
        private int _MensajeID;
        private int _PersonaIDOrigen;
        private string _TipoMensajeID;
        private string _Asunto;
        private string _CuerpoMensaje;
        private DateTime _Fecha;
        private string _Documento;
        private string _EstadoID;

        public int MensajeID { get => _MensajeID; set => _MensajeID = value; }
        public int PersonaIDOrigen { get => _PersonaIDOrigen; set => _PersonaIDOrigen = value; }
        public string TipoMensajeID { get => _TipoMensajeID; set => _TipoMensajeID = value; }
        public string Asunto { get => _Asunto; set => _Asunto = value; }
        public string CuerpoMensaje { get => _CuerpoMensaje; set => _CuerpoMensaje = value; }
        public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
        public string Documento { get => _Documento; set => _Documento = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
    }
}
