/*
 * Holds one record of person data as a plain mutable object: every field is private and is exposed
 * through a get/set property that stores or returns the value unchanged, except
 * ApellidosCompletos, whose getter rebuilds its value from the two surname properties. Several
 * properties carry System.ComponentModel.DataAnnotations attributes (Required, RegularExpression,
 * EmailAddress). These have no effect on assignment and are checked only when a caller runs
 * validation, for example through Validator or model binding. The constructor sets nothing, so
 * until a caller assigns them numbers read 0, bools false, strings and FechaNacimiento null, and
 * non-nullable DateTime fields DateTime.MinValue. ApellidosCompletos is the one value that depends
 * on timing: it shows the surnames as they are at the moment it is read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class DTOAlumno
    {
        /// <summary>
        /// Each field backs exactly one property of matching name. Apart from
        /// apellidosCompletosField, which the ApellidosCompletos getter overwrites, a stored value
        /// comes back unchanged and unvalidated.
        /// </summary>
        private int alumnoIDField;
        private string tipoPersonaIDField;
        private int alumnoIDReferenciaField;
        private string codigoAlumnoField;
        private string apellidoPaternoField;
        private string apellidoMaternoField;
        private string nombresField;
        private string estadoCivilField;
        private string sexoField;
        private string ubigeoIDField;
        private string direccionField;
        private string referenciaDireccionField;
        /// <summary>
        /// A short, so the value is limited to -32768 through 32767 and reads 0 until set.
        /// </summary>
        private short tipoDocumentoIDField;
        private string nroDocumentoField;
        /// <summary>
        /// The only nullable date in this class: an unset birth date stays null rather than
        /// DateTime.MinValue, and null is what makes the Required check on FechaNacimiento fail.
        /// </summary>
        private Nullable<System.DateTime> fechaNacimientoField;
        private string lugarNacimientoField;
        private string telefonoFijoField;
        private string telefonoMovilField;
        private string emailField;
        private string emailInstitucionalField;
        private string observacionesSaludField;
        private short profesionIDField;
        private string lugarTrabajoField;
        /// <summary>
        /// Non-nullable, like fechaEncuestaField, fechaAltaField and fechaUltModField, so an unset
        /// value reads as DateTime.MinValue, never null.
        /// </summary>
        private System.DateTime fechaRegistroField;
        private string gradoInstruccionIDField;
        private string parentescoTutorField;
        /// <summary>
        /// A bool reads false until set, so an unset flag cannot be told apart from an explicit
        /// false.
        /// </summary>
        private bool discapacidadField;
        private System.DateTime fechaEncuestaField;
        private string estadoIDField;
        private string passwordField;
        private string passwordTemporalField;
        private bool restablecerPasswordField;
        private int institucionProcedenciaIDField;
        private string codReferenciaField;
        private string codigoPagoField;
        private string tallaIDField;
        /// <summary>
        /// Byte fields such as this one and cantVacunasCovidField hold 0 through 255; an int must
        /// be cast before assignment, and an unchecked cast of 256 gives 0.
        /// </summary>
        private byte tallaPantalonField;

        private byte cantVacunasCovidField;

        private string ubigeoIDProcedenciaField;

        private string paisNacionalidadField;

        private string paisIDNacionalidadField;

        /// <summary>
        /// Three separate branch keys (sucursalIDActualField, sucursalIDRegistroField,
        /// sucursalIDField); nothing in this class keeps them equal or derives one from another.
        /// </summary>
        private short sucursalIDActualField;

        private short sucursalIDRegistroField;

        private bool fotoSNField;

        private System.DateTime fechaAltaField;

        private System.DateTime fechaUltModField;

        private int usuarioAltaIDField;

        private int usuarioModIDField;

        private short sucursalIDField;

        private string empresaIDField;

        private string fotoPersonaField;

        private string nombresCompletosAlumnoField;

        private string apellidosCompletosField;

        private string descriUbigeoDireccionField;

        /// <summary>
        /// Parameterless; properties are filled afterwards through their setters, for example with
        /// an object initializer.
        /// </summary>
        public DTOAlumno()
        {
        }

        public int AlumnoID
        {
            get
            {
                return this.alumnoIDField;
            }
            set
            {
                this.alumnoIDField = value;
            }
        }

        /// <summary>
        /// Free string code; no list of allowed values is enforced here.
        /// </summary>
        public string TipoPersonaID
        {
            get
            {
                return this.tipoPersonaIDField;
            }
            set
            {
                this.tipoPersonaIDField = value;
            }
        }

        /// <summary>
        /// A second int key next to AlumnoID; nothing here checks that it differs from AlumnoID or
        /// matches an existing record.
        /// </summary>
        public int AlumnoIDReferencia
        {
            get
            {
                return this.alumnoIDReferenciaField;
            }
            set
            {
                this.alumnoIDReferenciaField = value;
            }
        }

        /// <summary>
        /// String code with no attribute; no uniqueness or format is checked here.
        /// </summary>
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumnoField;
            }
            set
            {
                this.codigoAlumnoField = value;
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, since AllowEmptyStrings is
        /// left false; ErrorMessage is the text reported for the failure.
        /// </summary>
        [Required(ErrorMessage = "El apellido paterno no debe quedar vacío")]
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaternoField;
            }
            set
            {
                this.apellidoPaternoField = value;
            }
        }

        /// <summary>
        /// Validated the same way as ApellidoPaterno; ApellidosCompletos still handles an empty
        /// value here because it checks IsNullOrEmpty before joining.
        /// </summary>
        [Required(ErrorMessage = "El apellido materno no debe quedar vacío")]
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaternoField;
            }
            set
            {
                this.apellidoMaternoField = value;
            }
        }

        /// <summary>
        /// The pattern allows the ASCII letters A-Z and a-z, the Spanish accented vowels, ü and ñ
        /// (both cases), plus whitespace. Hyphens and apostrophes fail.
        /// RegularExpression treats null or "" as valid, so the Required above is what stops an
        /// empty name.
        /// </summary>
        [Required(ErrorMessage = "El nombre del alumno no debe quedar vacío")]
        [RegularExpression(@"^[A-Za-zÁÉÍÓÚÜÑáéíóúüñ\s]+$", ErrorMessage = "El nombre solo puede contener letras y espacios.")]
        public string Nombres
        {
            get
            {
                return this.nombresField;
            }
            set
            {
                this.nombresField = value;
            }
        }

        /// <summary>
        /// Required only checks that a non-blank string was supplied; no list of allowed values is
        /// enforced, here or on Sexo below.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el estado civil")]
        public string EstadoCivil
        {
            get
            {
                return this.estadoCivilField;
            }
            set
            {
                this.estadoCivilField = value;
            }
        }

        [Required(ErrorMessage = "Debe seleccionar el estado sexo")]
        public string Sexo
        {
            get
            {
                return this.sexoField;
            }
            set
            {
                this.sexoField = value;
            }
        }

        public string UbigeoID
        {
            get
            {
                return this.ubigeoIDField;
            }
            set
            {
                this.ubigeoIDField = value;
            }
        }

        /// <summary>
        /// Required sits on Direccion only; ReferenciaDireccion and the UbigeoID code carry no
        /// attribute, so they may stay null.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar la dirección")]
        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                this.direccionField = value;
            }
        }

        public string ReferenciaDireccion
        {
            get
            {
                return this.referenciaDireccionField;
            }
            set
            {
                this.referenciaDireccionField = value;
            }
        }

        [Required(ErrorMessage = "Debe seleccionar el tipo de documento")]
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoIDField;
            }
            set
            {
                this.tipoDocumentoIDField = value;
            }
        }

        /// <summary>
        /// Only presence is checked: the document number has no format, length or digits-only rule,
        /// whatever TipoDocumentoID holds.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el número de documento")]
        public string NroDocumento
        {
            get
            {
                return this.nroDocumentoField;
            }
            set
            {
                this.nroDocumentoField = value;
            }
        }

        /// <summary>
        /// Required fails only for null here; any DateTime value passes, including MinValue or a
        /// future date.
        /// </summary>
        [Required(ErrorMessage = "Debe establecer la fecha de nacimiento")]
        public Nullable<System.DateTime> FechaNacimiento
        {
            get
            {
                return this.fechaNacimientoField;
            }
            set
            {
                this.fechaNacimientoField = value;
            }
        }

        public string LugarNacimiento
        {
            get
            {
                return this.lugarNacimientoField;
            }
            set
            {
                this.lugarNacimientoField = value;
            }
        }

        public string TelefonoFijo
        {
            get
            {
                return this.telefonoFijoField;
            }
            set
            {
                this.telefonoFijoField = value;
            }
        }

        /// <summary>
        /// Only non-blank text is required; TelefonoFijo above has no attribute, and the mobile
        /// number has no format rule.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un teléfono celular")]
        public string TelefonoMovil
        {
            get
            {
                return this.telefonoMovilField;
            }
            set
            {
                this.telefonoMovilField = value;
            }
        }

        /// <summary>
        /// No attributes: null or any text passes validation, unlike EmailInstitucional below.
        /// </summary>
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <summary>
        /// EmailAddress treats null as valid, so Required is what rejects a missing address, while
        /// EmailAddress rejects text that is not shaped like an address.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un correo electrónico")]
        [EmailAddress(ErrorMessage = "Debe ingresar una dirección de correo electrónico válida.")]
        public string EmailInstitucional
        {
            get
            {
                return this.emailInstitucionalField;
            }
            set
            {
                this.emailInstitucionalField = value;
            }
        }

        public string ObservacionesSalud
        {
            get
            {
                return this.observacionesSaludField;
            }
            set
            {
                this.observacionesSaludField = value;
            }
        }

        /// <summary>
        /// Reads 0 until set; with no attribute, 0 passes validation.
        /// </summary>
        public short ProfesionID
        {
            get
            {
                return this.profesionIDField;
            }
            set
            {
                this.profesionIDField = value;
            }
        }

        public string LugarTrabajo
        {
            get
            {
                return this.lugarTrabajoField;
            }
            set
            {
                this.lugarTrabajoField = value;
            }
        }

        /// <summary>
        /// Not filled automatically; a caller that never sets it leaves DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaRegistro
        {
            get
            {
                return this.fechaRegistroField;
            }
            set
            {
                this.fechaRegistroField = value;
            }
        }

        /// <summary>
        /// Stored as a string code, while ProfesionID above is a short; the two are unrelated in
        /// this class.
        /// </summary>
        public string GradoInstruccionID
        {
            get
            {
                return this.gradoInstruccionIDField;
            }
            set
            {
                this.gradoInstruccionIDField = value;
            }
        }

        public string ParentescoTutor
        {
            get
            {
                return this.parentescoTutorField;
            }
            set
            {
                this.parentescoTutorField = value;
            }
        }

        public bool Discapacidad
        {
            get
            {
                return this.discapacidadField;
            }
            set
            {
                this.discapacidadField = value;
            }
        }

        public System.DateTime FechaEncuesta
        {
            get
            {
                return this.fechaEncuestaField;
            }
            set
            {
                this.fechaEncuestaField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoIDField;
            }
            set
            {
                this.estadoIDField = value;
            }
        }

        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        public string PasswordTemporal
        {
            get
            {
                return this.passwordTemporalField;
            }
            set
            {
                this.passwordTemporalField = value;
            }
        }

        /// <summary>
        /// A plain flag; nothing in this class changes it when Password or PasswordTemporal is set,
        /// or the other way round.
        /// </summary>
        public bool RestablecerPassword
        {
            get
            {
                return this.restablecerPasswordField;
            }
            set
            {
                this.restablecerPasswordField = value;
            }
        }

        public int InstitucionProcedenciaID
        {
            get
            {
                return this.institucionProcedenciaIDField;
            }
            set
            {
                this.institucionProcedenciaIDField = value;
            }
        }

        /// <summary>
        /// CodReferencia and CodigoPago are free strings with no format or uniqueness rule here.
        /// </summary>
        public string CodReferencia
        {
            get
            {
                return this.codReferenciaField;
            }
            set
            {
                this.codReferenciaField = value;
            }
        }

        public string CodigoPago
        {
            get
            {
                return this.codigoPagoField;
            }
            set
            {
                this.codigoPagoField = value;
            }
        }

        public string TallaID
        {
            get
            {
                return this.tallaIDField;
            }
            set
            {
                this.tallaIDField = value;
            }
        }

        public byte TallaPantalon
        {
            get
            {
                return this.tallaPantalonField;
            }
            set
            {
                this.tallaPantalonField = value;
            }
        }

        public byte CantVacunasCovid
        {
            get
            {
                return this.cantVacunasCovidField;
            }
            set
            {
                this.cantVacunasCovidField = value;
            }
        }

        /// <summary>
        /// A string code like UbigeoID, so leading zeros in a code are kept as typed.
        /// </summary>
        public string UbigeoIDProcedencia
        {
            get
            {
                return this.ubigeoIDProcedenciaField;
            }
            set
            {
                this.ubigeoIDProcedenciaField = value;
            }
        }

        public string PaisNacionalidad
        {
            get
            {
                return this.paisNacionalidadField;
            }
            set
            {
                this.paisNacionalidadField = value;
            }
        }

        /// <summary>
        /// PaisNacionalidad and PaisIDNacionalidad are stored separately; setting one does not
        /// change the other.
        /// </summary>
        public string PaisIDNacionalidad
        {
            get
            {
                return this.paisIDNacionalidadField;
            }
            set
            {
                this.paisIDNacionalidadField = value;
            }
        }

        public short SucursalIDActual
        {
            get
            {
                return this.sucursalIDActualField;
            }
            set
            {
                this.sucursalIDActualField = value;
            }
        }

        public short SucursalIDRegistro
        {
            get
            {
                return this.sucursalIDRegistroField;
            }
            set
            {
                this.sucursalIDRegistroField = value;
            }
        }

        public bool FotoSN
        {
            get
            {
                return this.fotoSNField;
            }
            set
            {
                this.fotoSNField = value;
            }
        }

        /// <summary>
        /// FechaAlta, FechaUltMod and the two UsuarioID properties are set only by callers;
        /// changing another property does not update them.
        /// </summary>
        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
            }
        }

        public System.DateTime FechaUltMod
        {
            get
            {
                return this.fechaUltModField;
            }
            set
            {
                this.fechaUltModField = value;
            }
        }

        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaIDField;
            }
            set
            {
                this.usuarioAltaIDField = value;
            }
        }

        public int UsuarioModID
        {
            get
            {
                return this.usuarioModIDField;
            }
            set
            {
                this.usuarioModIDField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalIDField;
            }
            set
            {
                this.sucursalIDField = value;
            }
        }

        /// <summary>
        /// A string key, while SucursalID above is a short; both are just stored.
        /// </summary>
        public string EmpresaID
        {
            get
            {
                return this.empresaIDField;
            }
            set
            {
                this.empresaIDField = value;
            }
        }

        /// <summary>
        /// FotoSN is independent: assigning FotoPersona does not set the flag, and clearing
        /// FotoPersona does not reset it.
        /// </summary>
        public string FotoPersona
        {
            get
            {
                return this.fotoPersonaField;
            }
            set
            {
                this.fotoPersonaField = value;
            }
        }

        /// <summary>
        /// Stored as set. Unlike ApellidosCompletos, it is not rebuilt from Nombres or the
        /// surnames, so it can fall out of step with them.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumnoField;
            }
            set
            {
                this.nombresCompletosAlumnoField = value;
            }
        }

        /// <summary>
        /// Each get rebuilds the value from ApellidoPaterno and ApellidoMaterno, so the result
        /// always reflects their current values.
        /// </summary>
        public string ApellidosCompletos
        {
            get
            {
                // IsNullOrEmpty, not IsNullOrWhiteSpace: a materno of only spaces takes the else
                // branch, where trimming leaves the paterno followed by a single space.
                if (String.IsNullOrEmpty(this.ApellidoMaterno))
                {
                    // Without a materno, the paterno is returned as stored and untrimmed: " Abc "
                    // stays " Abc ".
                    this.apellidosCompletosField = this.ApellidoPaterno;
                }
                else
                {
                    // Both parts are trimmed and joined by one space: " Abc " and "Def  " give
                    // "Abc Def".
                    this.apellidosCompletosField = Convert.ToString(this.ApellidoPaterno).Trim() + " " + Convert.ToString(this.ApellidoMaterno).Trim();
                }
                // The result is written to the backing field before returning, replacing anything
                // the setter stored.
                return this.apellidosCompletosField;
            }
            // A value set here survives only until the next get, which recomputes it from the
            // surnames.
            set
            {
                this.apellidosCompletosField = value;
            }
        }

        /// <summary>
        /// Stored text only; it is not looked up or refreshed from UbigeoID.
        /// DescriUbigeoProcedencia below is likewise independent of UbigeoIDProcedencia.
        /// </summary>
        public string DescriUbigeoDireccion
        {
            get
            {
                return this.descriUbigeoDireccionField;
            }
            set
            {
                this.descriUbigeoDireccionField = value;
            }
        }

        public string DescriUbigeoProcedencia
        {
            get
            {
                return this.descriUbigeoProcedenciaField;
            }
            set
            {
                this.descriUbigeoProcedenciaField = value;
            }
        }

        /// <summary>
        /// Declared after its property; field position inside the class has no effect on behaviour.
        /// </summary>
        private string descriUbigeoProcedenciaField;

        /// <summary>
        /// Stored as set; nothing here fills it from InstitucionProcedenciaID.
        /// </summary>
        public string NombreInstitucion
        {
            get
            {
                return this.nombreInstitucionField;
            }
            set
            {
                this.nombreInstitucionField = value;
            }
        }

        private string nombreInstitucionField;

        /// <summary>
        /// Plain string with no format rule; null until set.
        /// </summary>
        public string NroPolizaCertificado
        {
            get
            {
                return this.nroPolizaCertificadoField;
            }
            set
            {
                this.nroPolizaCertificadoField = value;
            }
        }

        private string nroPolizaCertificadoField;
    }
}
