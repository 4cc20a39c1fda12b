/*
 * Holds six values in a mutable object, each passed unchanged through a get/set property.
 * RegistroEntradaSalidaID starts at 0 and every other field starts as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetUltimaFechaMarcacionXUsuario_Result
    {
        /// <summary>
        /// Non-nullable int, so 0 is what an unassigned instance reports.
        /// </summary>
        private int _registroEntradaSalidaID;
        private string _usuarioID;
        private string _tipoUsuario;
        /// <summary>
        /// Fecha, HoraEntrada and HoraSalida are independent. HoraSalida may stay null while
        /// HoraEntrada is set, and nothing checks that exit follows entry or matches Fecha.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha;
        private System.Nullable<System.DateTime> _horaEntrada;
        private System.Nullable<System.DateTime> _horaSalida;
    
        public uspGetUltimaFechaMarcacionXUsuario_Result()
        {
        }

        public int RegistroEntradaSalidaID
        {
            get { return _registroEntradaSalidaID; }
            set { _registroEntradaSalidaID = value; }
        }
        public string UsuarioID
        {
            get { return _usuarioID; }
            set { _usuarioID = value; }
        }
        public string TipoUsuario
        {
            get { return _tipoUsuario; }
            set { _tipoUsuario = value; }
        }
        public System.Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
        public System.Nullable<System.DateTime> HoraEntrada
        {
            get { return _horaEntrada; }
            set { _horaEntrada = value; }
        }
        public System.Nullable<System.DateTime> HoraSalida
        {
            get { return _horaSalida; }
            set { _horaSalida = value; }
        }
    }
}
