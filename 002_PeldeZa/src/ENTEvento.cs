/*
 * Holds one event record: a title, a description and two file URLs, plus an optional date range.
 * It also carries fields such as Cargo, Horario and Sueldo, two flags, a price and audit ids. No
 * property carries a validation attribute, unlike ENTEventoAviso and ENTEventoBolsaTrabajo, which
 * repeat most of these names with Required rules. Every accessor only stores or returns its
 * backing field.
 */
using System;

namespace PeldeZa
{
    public class ENTEvento
    {
        public ENTEvento() { }

        int _EventoID;
        public int EventoID
        {
            get { return _EventoID; }
            set { _EventoID = value; }
        }

        /// <summary>
        /// Type ids, like EmpresaID below, are strings, while EventoID and the user ids are ints.
        /// </summary>
        string _TipoEventoID;
        public string TipoEventoID
        {
            get { return _TipoEventoID; }
            set { _TipoEventoID = value; }
        }

        string _Titulo;
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Two separate URL strings are kept; setting one does not fill the other.
        /// </summary>
        string _UrlArchivoMini;
        public string UrlArchivoMini
        {
            get { return _UrlArchivoMini; }
            set { _UrlArchivoMini = value; }
        }

        string _UrlArchivoFull;
        public string UrlArchivoFull
        {
            get { return _UrlArchivoFull; }
            set { _UrlArchivoFull = value; }
        }

        /// <summary>
        /// Nullable, so null can stand for no date; nothing compares FechaFin with FechaInicio.
        /// </summary>
        DateTime? _FechaInicio;
        public DateTime? FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        DateTime? _FechaFin;
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        int _ProveedorClienteID;
        public int ProveedorClienteID
        {
            get { return _ProveedorClienteID; }
            set { _ProveedorClienteID = value; }
        }

        string _NombreEmpresa;
        public string NombreEmpresa
        {
            get { return _NombreEmpresa; }
            set { _NombreEmpresa = value; }
        }

        string _Cargo;
        public string Cargo
        {
            get { return _Cargo; }
            set { _Cargo = value; }
        }

        string _Horario;
        public string Horario
        {
            get { return _Horario; }
            set { _Horario = value; }
        }

        /// <summary>
        /// A decimal defaults to 0m, so an unset Sueldo or PrecioEvento reads as zero rather than
        /// as missing.
        /// </summary>
        decimal _Sueldo;
        public decimal Sueldo
        {
            get { return _Sueldo; }
            set { _Sueldo = value; }
        }

        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        bool _BotonInteres;
        public bool BotonInteres
        {
            get { return _BotonInteres; }
            set { _BotonInteres = value; }
        }
        bool _SubirVoucherPago;
        public bool SubirVoucherPago
        {
            get { return _SubirVoucherPago; }
            set { _SubirVoucherPago = value; }
        }

        decimal _PrecioEvento;
        public decimal PrecioEvento
        {
            get { return _PrecioEvento; }
            set { _PrecioEvento = value; }
        }

        /// <summary>
        /// Unset user ids read as 0.
        /// </summary>
        int _UsuarioAltaID;
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        int _UsuarioModID;
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        /// <summary>
        /// EmpresaID is a string, unlike ProveedorClienteID, which is an int.
        /// </summary>
        string _EmpresaID;
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
