/*
 * Carries a reduced set of the fields of ENTRegistroEntradaSalida, with the same names and types
 * for those it shares. It has no Comentario, TramiteID, EmpresaID or Action, so copying between
 * the two types has to leave those out. Its properties are plain get/set over private fields.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroEntradaSalidaInsert_Result
    {
        int _RegistroEntradaSalidaID;
        string _UsuarioID;
        string _TipoUsuario;
        DateTime _Fecha;
		decimal _Temperatura;
        DateTime _HoraEntrada;
        DateTime _HoraSalida;
        /// <summary>
        /// SucursalID is a short and holds only -32768 to 32767. Casting a larger int in an
        /// unchecked context wraps, so (short)32768 gives -32768.
        /// </summary>
        short _SucursalID;
        string _EstadoID;

        public int RegistroEntradaSalidaID
        {
            get { return _RegistroEntradaSalidaID; }
            set { _RegistroEntradaSalidaID = value; }
        }

        public string UsuarioID
        {
            get { return _UsuarioID; }
            set { _UsuarioID = value; }
        }

        public string TipoUsuario
        {
            get { return _TipoUsuario; }
            set { _TipoUsuario = value; }
        }

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
		
        public decimal Temperatura
        {
            get { return _Temperatura; }
            set { _Temperatura = value; }
        }

        public DateTime HoraEntrada
        {
            get { return _HoraEntrada; }
            set { _HoraEntrada = value; }
        }

        public DateTime HoraSalida
        {
            get { return _HoraSalida; }
            set { _HoraSalida = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
    }
}
