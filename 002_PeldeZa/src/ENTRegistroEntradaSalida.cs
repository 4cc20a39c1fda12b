/*
 * Holds one entry/exit record as mutable properties. Each property is a plain get/set over a
 * private backing field with no validation or conversion, so whatever a caller assigns is read
 * back unchanged. Nothing is computed here; every value comes from whoever fills the object.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroEntradaSalida
    {
        int _RegistroEntradaSalidaID;
        string _UsuarioID;
        string _TipoUsuario;
        DateTime _Fecha;
        /// <summary>
        /// HoraSalida is a non-nullable DateTime, so a record whose exit was never set reads as
        /// DateTime.MinValue rather than null. Code that looks for a missing exit has to compare
        /// against that default.
        /// </summary>
        DateTime _HoraEntrada;
        DateTime _HoraSalida;
        string _Comentario;
        string _EstadoID;
        int _TramiteID;
		/// <summary>
		/// Temperatura is a decimal that starts at 0, so from this class alone a stored 0 cannot be
		/// told apart from a reading that was never supplied.
		/// </summary>
		decimal _Temperatura;
        short _SucursalID;
        string _EmpresaID;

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

        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public int TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }

        public decimal Temperatura
        {
            get { return _Temperatura; }
            set { _Temperatura = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        /// <summary>
        /// Pending change for this row: 2 stores it as a new mark, 3 saves its comment on the
        /// existing mark.
        /// </summary>
        public int Action { get; set; }

    }
}
