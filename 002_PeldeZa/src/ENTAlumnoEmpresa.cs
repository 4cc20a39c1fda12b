/*
 * Holds a student's employment follow-up record and checks it as a whole. Most properties pass
 * straight through to private fields. The SN-suffixed ones mix types: TrabajaSN is a string, and
 * the other three are bools. The class implements IValidatableObject, so
 * Validator.TryValidateObject, or model binding that honours the interface, calls Validate to
 * collect object-level errors. That method reads only TrabajaSN, RazonSocial, Ruc and CargoAlumno.
 * No property here has a validation attribute, so the company fields are optional unless TrabajaSN
 * is exactly "S".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public partial class ENTAlumnoEmpresa : IValidatableObject
    {
        private int _AlumnoEmpresaID;
        private int _AlumnoID;
        private short _CarreraID;
        /// <summary>
        /// Kept as a string. Validate treats only the exact value "S" as set, so "s", "Si" or null
        /// all leave the company checks off.
        /// </summary>
        private string _TrabajaSN;
        private bool _EmpredimientoPropioSN;
        private bool _ContratoSN;
        private bool _PracticanteSN;
        /// <summary>
        /// The string ID fields from here through SalarioID have no checks in this class, so any
        /// value, including null, is accepted.
        /// </summary>
        private string _TipoContratoID;
        private string _RelacionEmpleoEstudioID;
        private string _MotivoSalidaID;
        private string _MotivoDesempleoID;
        private string _MedioContratacionID;
        private string _PersonasACargoID;
        private string _TipoJornadaID;
        private string _SalarioID;
        /// <summary>
        /// An int, so an unset ProveedorClienteID reads as 0 rather than null.
        /// </summary>
        private int _ProveedorClienteID;
        private string _RazonSocial;
        private string _Ruc;
        private string _DireccionEmpresa;
        private string _TelefonoEmpresa;
        private string _CargoID;
        private string _CargoAlumno;
        private string _Logros;
        /// <summary>
        /// The four dates are nullable and stay null when unset. Nothing here compares FechaIngreso
        /// with FechaSalida or orders the follow-up dates.
        /// </summary>
        private DateTime? _FechaSeguimiento;
        private DateTime? _FechaProxSeguimiento;
        private DateTime? _FechaIngreso;
        private DateTime? _FechaSalida;
        private string _Observaciones;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        /// <summary>
        /// EmpresaID is a string here, while ENTAlumnoCertificado stores it as an int. Moving a
        /// value between the two therefore needs a conversion.
        /// </summary>
        private string _EmpresaID;


        public int AlumnoEmpresaID
        {
            get { return _AlumnoEmpresaID; }
            set { _AlumnoEmpresaID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public string TrabajaSN
        {
            get { return _TrabajaSN; }
            set { _TrabajaSN = value; }
        }

        public bool EmpredimientoPropioSN
        {
            get { return _EmpredimientoPropioSN; }
            set { _EmpredimientoPropioSN = value; }
        }

        public bool ContratoSN
        {
            get { return _ContratoSN; }
            set { _ContratoSN = value; }
        }

        public bool PracticanteSN
        {
            get { return _PracticanteSN; }
            set { _PracticanteSN = value; }
        }

        public string TipoContratoID
        {
            get { return _TipoContratoID; }
            set { _TipoContratoID = value; }
        }

        public string RelacionEmpleoEstudioID
        {
            get { return _RelacionEmpleoEstudioID; }
            set { _RelacionEmpleoEstudioID = value; }
        }

        public string MotivoSalidaID
        {
            get { return _MotivoSalidaID; }
            set { _MotivoSalidaID = value; }
        }

        public string MotivoDesempleoID
        {
            get { return _MotivoDesempleoID; }
            set { _MotivoDesempleoID = value; }
        }

        public string MedioContratacionID
        {
            get { return _MedioContratacionID; }
            set { _MedioContratacionID = value; }
        }

        public string PersonasACargoID
        {
            get { return _PersonasACargoID; }
            set { _PersonasACargoID = value; }
        }

        public string TipoJornadaID
        {
            get { return _TipoJornadaID; }
            set { _TipoJornadaID = value; }
        }

        public string SalarioID
        {
            get { return _SalarioID; }
            set { _SalarioID = value; }
        }

        public int ProveedorClienteID
        {
            get { return _ProveedorClienteID; }
            set { _ProveedorClienteID = value; }
        }

        public string RazonSocial
        {
            get { return _RazonSocial; }
            set { _RazonSocial = value; }
        }

        public string Ruc
        {
            get { return _Ruc; }
            set { _Ruc = value; }
        }

        public string DireccionEmpresa
        {
            get { return _DireccionEmpresa; }
            set { _DireccionEmpresa = value; }
        }

        public string TelefonoEmpresa
        {
            get { return _TelefonoEmpresa; }
            set { _TelefonoEmpresa = value; }
        }

        public string CargoID
        {
            get { return _CargoID; }
            set { _CargoID = value; }
        }

        public string CargoAlumno
        {
            get { return _CargoAlumno; }
            set { _CargoAlumno = value; }
        }

        public string Logros
        {
            get { return _Logros; }
            set { _Logros = value; }
        }

        public DateTime? FechaSeguimiento
        {
            get { return _FechaSeguimiento; }
            set { _FechaSeguimiento = value; }
        }

        public DateTime? FechaProxSeguimiento
        {
            get { return _FechaProxSeguimiento; }
            set { _FechaProxSeguimiento = value; }
        }

        public DateTime? FechaIngreso
        {
            get { return _FechaIngreso; }
            set { _FechaIngreso = value; }
        }

        public DateTime? FechaSalida
        {
            get { return _FechaSalida; }
            set { _FechaSalida = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

    
        /// <summary>
        /// Yields errors lazily, one per missing field. With TrabajaSN set to "S" and all three
        /// fields blank, the caller gets three results. Each result names its member, so a form can
        /// show the message next to that field. For any other TrabajaSN value the sequence is
        /// empty.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Uses ordinal, case-sensitive string equality, so "S" enables the checks and "s" does
            // not.
            if (TrabajaSN == "S")
            {
                // The messages are only field labels, while the member names match the property
                // names exactly.
                if (string.IsNullOrWhiteSpace(RazonSocial)) yield return new ValidationResult("Nombre de la Empresa", new[] { "RazonSocial" });
                if (string.IsNullOrWhiteSpace(Ruc)) yield return new ValidationResult("RUC", new[] { "Ruc" });
                // Uses IsNullOrEmpty rather than IsNullOrWhiteSpace. A CargoAlumno of "  " passes,
                // while the same value in RazonSocial or Ruc fails.
                if  (string.IsNullOrEmpty(CargoAlumno)) yield return new ValidationResult("Cargo Desempeñado", new[] { "CargoAlumno" });
            }
        }
    }
}
