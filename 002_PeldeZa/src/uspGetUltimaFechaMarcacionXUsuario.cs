/*
 * Groups an int identifier, two strings and three DateTime values as mutable properties with no
 * logic between them.
 */
using System;

namespace PeldeZa
{
    public class uspGetUltimaFechaMarcacionXUsuario
    {
        private int _RegistroEntradaSalidaID;
        public int RegistroEntradaSalidaID
        {
            get { return _RegistroEntradaSalidaID; }
            set { _RegistroEntradaSalidaID = value; }
        }

        private string _UsuarioID;
        public string UsuarioID
        {
            get { return _UsuarioID; }
            set { _UsuarioID = value; }
        }

        private string _TipoUsuario;
        public string TipoUsuario
        {
            get { return _TipoUsuario; }
            set { _TipoUsuario = value; }
        }

        private DateTime _Fecha;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// HoraEntrada and HoraSalida are full DateTime values, not TimeSpan, and are not nullable,
        /// so an unassigned time reads as DateTime.MinValue; nothing ties them to Fecha or keeps
        /// entry before exit.
        /// </summary>
        private DateTime _HoraEntrada;
        public DateTime HoraEntrada
        {
            get { return _HoraEntrada; }
            set { _HoraEntrada = value; }
        }

        private DateTime _HoraSalida;
        public DateTime HoraSalida
        {
            get { return _HoraSalida; }
            set { _HoraSalida = value; }
        }
    }
}
