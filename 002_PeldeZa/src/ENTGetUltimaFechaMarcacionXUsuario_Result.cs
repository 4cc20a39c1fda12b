/*
 * Holds an int record id, a string user key, a type string and three DateTime values as get/set
 * properties, and nothing relates these values to one another.
 */
using System;

namespace PeldeZa
{
    public class ENTGetUltimaFechaMarcacionXUsuario_Result
    {
        public ENTGetUltimaFechaMarcacionXUsuario_Result() { }
        
        private int _registroEntradaSalidaID;
        public int RegistroEntradaSalidaID
        {
            get { return _registroEntradaSalidaID; }
            set { _registroEntradaSalidaID = value; }
        }
        private string _usuarioID;
        public string UsuarioID
        {
            get { return _usuarioID; }
            set { _usuarioID = value; }
        }
        private string _tipoUsuario;
        public string TipoUsuario
        {
            get { return _tipoUsuario; }
            set { _tipoUsuario = value; }
        }
        private DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
        private DateTime _horaEntrada;
        public DateTime HoraEntrada
        {
            get { return _horaEntrada; }
            set { _horaEntrada = value; }
        }
        private DateTime _horaSalida;
        /// <summary>
        /// HoraSalida is non-nullable, so a missing value reads as DateTime.MinValue rather than
        /// null, and the caller must check for it. Nothing checks that it follows HoraEntrada.
        /// </summary>
        public DateTime HoraSalida
        {
            get { return _horaSalida; }
            set { _horaSalida = value; }
        }
    }
}
