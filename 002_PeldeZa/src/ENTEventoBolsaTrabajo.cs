/*
 * Holds an ENTEventoBolsaTrabajo event: ENTEvento's fields plus Ruc, DireccionEmpresa and two
 * destination ubigeo strings, without DirigidoA or PlanEstudiosID. Required attributes mark the
 * title, description, both dates and Cargo. They apply only when a DataAnnotations validator
 * checks the object; the setters accept any value, null included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTEventoBolsaTrabajo
    {
        public ENTEventoBolsaTrabajo() { }

        int _EventoID;
        public int EventoID
        {
            get { return _EventoID; }
            set { _EventoID = value; }
        }

        string _TipoEventoID;
        public string TipoEventoID
        {
            get { return _TipoEventoID; }
            set { _TipoEventoID = value; }
        }
        
        /// <summary>
        /// A whitespace-only title fails Required just as a null or empty one does.
        /// </summary>
        string _Titulo;
        [Required(ErrorMessage = "Debe digitar el titulo de la oportunidad")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        string _Descripcion;
        [Required(ErrorMessage = "Debe digitar una descripción")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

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
        /// Nullable dates let Required tell an unset date (null) from a set one; a non-nullable
        /// DateTime left unset would hold DateTime.MinValue and pass.
        /// </summary>
        [Required(ErrorMessage = "Seleccion la fecha de inicio")]
        public DateTime? FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        /// <summary>
        /// Only presence is checked; the end date is not compared with the start date.
        /// </summary>
        [Required(ErrorMessage = "Seleccion la fecha de fin")]
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        /// <summary>
        /// Declared after their properties; C# resolves fields in any order within a class, so
        /// moving them changes nothing.
        /// </summary>
        DateTime? _FechaInicio;
        DateTime? _FechaFin;

        int _ProveedorClienteID;
        public int ProveedorClienteID
        {
            get { return _ProveedorClienteID; }
            set { _ProveedorClienteID = value; }
        }

        /// <summary>
        /// Ruc is a plain string with no Required or format check, so an empty value passes
        /// validation.
        /// </summary>
        string _Ruc;
        public string Ruc
        {
            get { return _Ruc; }
            set { _Ruc = value; }
        }
        
        string _NombreEmpresa;
        public string NombreEmpresa
        {
            get { return _NombreEmpresa; }
            set { _NombreEmpresa = value; }
        }

        string _DireccionEmpresa;
        public string DireccionEmpresa
        {
            get { return _DireccionEmpresa; }
            set { _DireccionEmpresa = value; }
        }

        /// <summary>
        /// The ubigeo id and its description are set independently; neither is derived from the
        /// other.
        /// </summary>
        string _UbigeoIDDestinoEmpleo;
        public string UbigeoIDDestinoEmpleo
        {
            get { return _UbigeoIDDestinoEmpleo; }
            set { _UbigeoIDDestinoEmpleo = value; }
        }

        string _DescriUbigeoEmpleo;
        public string DescriUbigeoEmpleo
        {
            get { return _DescriUbigeoEmpleo; }
            set { _DescriUbigeoEmpleo = value; }
        }


        /// <summary>
        /// Cargo is Required here, while ENTEvento and ENTEventoAviso leave it optional, so a blank
        /// Cargo fails validation only on this class.
        /// </summary>
        string _Cargo;
        [Required(ErrorMessage = "Digite el cargo")]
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
        /// The numeric fields carry no Required, so an unset Sueldo or PrecioEvento reads as 0m and
        /// passes.
        /// </summary>
        decimal _Sueldo;
        public decimal Sueldo
        {
            get { return _Sueldo; }
            set { _Sueldo = value; }
        }

        bool _BotonInteres;
        public bool BotonInteres
        {
            get { return _BotonInteres; }
            set { _BotonInteres = value; }
        }

        /// <summary>
        /// Both flags default to false and carry no validation attribute.
        /// </summary>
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
        /// Unset audit user ids read as 0.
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

        string _EmpresaID;
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
