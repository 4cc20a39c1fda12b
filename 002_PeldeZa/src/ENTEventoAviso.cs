/*
 * Holds an aviso event: the same fields as ENTEvento plus DirigidoA and PlanEstudiosID. Required
 * attributes mark the audience, title, description and both dates. Those attributes do nothing
 * when a value is assigned; they fail only when a DataAnnotations validator, such as
 * Validator.TryValidateObject, checks the object. Properties without an attribute, including the
 * numbers and flags, always pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTEventoAviso
    {
        public ENTEventoAviso() { }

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

        string _DirigidoA;
        /// <summary>
        /// Required fails on null, "" and whitespace-only strings, so "   " counts as missing.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el destino del aviso")]
        public string DirigidoA
        {
            get { return _DirigidoA; }
            set { _DirigidoA = value; }
        }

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
        /// The property is DateTime?, so an unset date is null and Required can reject it; on a
        /// non-nullable DateTime, Required would always see a value and never fail.
        /// </summary>
        [Required(ErrorMessage = "Seleccion la fecha de inicio")]
        public DateTime? FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        /// <summary>
        /// Required checks only presence, so a FechaFin earlier than FechaInicio still passes.
        /// </summary>
        [Required(ErrorMessage = "Seleccion la fecha de fin")]
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        /// <summary>
        /// These backing fields are declared after the properties that use them; field order inside
        /// a class has no effect on the accessors.
        /// </summary>
        DateTime? _FechaInicio;
        DateTime? _FechaFin;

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
        /// Sueldo and PrecioEvento default to 0m and carry no Required, so unset values pass
        /// validation as zero.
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
        /// An int with no Required, so 0 passes validation as a plan id.
        /// </summary>
        int _PlanEstudiosID;
        public int PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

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
