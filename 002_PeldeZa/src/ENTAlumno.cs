/*
 * Carries one ENTAlumno record as plain properties. DataAnnotations attributes on the entry fields
 * yield Spanish messages when a value is missing or malformed, but nothing is checked on
 * assignment, only when a validator inspects the object. Two properties are computed on every
 * read: ApellidosCompletos joins ApellidoPaterno and ApellidoMaterno, and DescriTipoDocumento maps
 * TipoDocumentoID to a label through a backing field that its setter also writes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumno
    {
        /// <summary>
        /// Backing text shared by the DescriTipoDocumento getter and setter; it starts empty, so an
        /// unlisted TipoDocumentoID with nothing assigned yields an empty string.
        /// </summary>
        private string _descriTipoDocumento = string.Empty;

        public ENTAlumno()
        {

        }
        public int AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        public int AlumnoIDReferencia { get; set; }
        public string CodigoAlumno { get; set; }


        /// <summary>
        /// Each Required attribute fails on a null, empty or whitespace-only string and then
        /// reports its Spanish message, but only when a DataAnnotations validator checks the
        /// object.
        /// </summary>
        [Required(ErrorMessage = "El apellido paterno no debe quedar vacío")]
        public string ApellidoPaterno { get; set; }


        [Required(ErrorMessage = "El apellido materno no debe quedar vacío")]
        public string ApellidoMaterno { get; set; }


        /// <summary>
        /// Letters, including Spanish accented vowels, "ü" and "ñ", and whitespace pass; an empty
        /// value is left to Required.
        /// </summary>
        [RegularExpression(@"^[A-Za-zÁÉÍÓÚáéíóúÜüÑñ\s]+$", ErrorMessage = "El nombre solo puede contener letras y espacios.")]
        [Required(ErrorMessage = "El nombre del alumno no debe quedar vacío")]

        public string Nombres { get; set; }


        [Required(ErrorMessage = "Debe seleccionar el estado civil")]
        public string EstadoCivil { get; set; }


        [Required(ErrorMessage = "Debe seleccionar el estado sexo")]
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }

        [Required(ErrorMessage = "Debe digitar la dirección")]
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }


        /// <summary>
        /// Required never fails on a non-nullable short because it can't be null, and 0 is itself a
        /// listed value in DescriTipoDocumento.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el tipo de documento")]
        public short TipoDocumentoID { get; set; }

        [Required(ErrorMessage = "Debe digitar el número de documento")]
        public string NroDocumento { get; set; }

        /// <summary>
        /// Nullable, unlike the other dates, so Required can report a value that was never set.
        /// </summary>
        [Required(ErrorMessage = "Debe establecer la fecha de nacimiento")]
        public DateTime? FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }


        [Required(ErrorMessage = "Debe digitar un teléfono celular")]
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// EmailAddress accepts null, so an absent value is reported only by Required.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un correo electrónico")]
        [EmailAddress(ErrorMessage = "Debe ingresar una dirección de correo electrónico válida.")]
        public string EmailInstitucional { get; set; }
        public string ObservacionesSalud { get; set; }
        public short ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        public DateTime FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public bool Discapacidad { get; set; }
        public DateTime FechaEncuesta { get; set; }
        public string EstadoID { get; set; }
        public string Password { get; set; }
        public string PasswordTemporal { get; set; }
        public bool RestablecerPassword { get; set; }
        public int InstitucionProcedenciaID { get; set; }
        public string CodReferencia { get; set; }
        public string CodigoPago { get; set; }
        public string TallaID { get; set; }
        public byte TallaPantalon { get; set; }
        public byte CantVacunasCovid { get; set; }
        public string UbigeoIDProcedencia { get; set; }
        public string PaisNacionalidad { get; set; }
        public string PaisIDNacionalidad { get; set; }
        public short SucursalIDActual { get; set; }
        public short SucursalIDRegistro { get; set; }
        public bool FotoSN { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public string FotoPersona { get; set; }
        public string NombresCompletosAlumno { get; set; }
        /// <summary>
        /// The setter discards whatever is assigned; the result is always computed from
        /// ApellidoPaterno and ApellidoMaterno.
        /// </summary>
        public string ApellidosCompletos
        {
            get
            {
                // With ApellidoMaterno null or empty, ApellidoPaterno is returned as is,
                // untrimmed. Otherwise both are trimmed and joined by one space, so " X " and "Y"
                // give "X Y", while a whitespace-only ApellidoMaterno such as "  " gives "X ".
                if (string.IsNullOrEmpty(ApellidoMaterno))
                {
                    return ApellidoPaterno;
                }
                else
                {
                    return Convert.ToString(ApellidoPaterno).Trim() + " " + Convert.ToString(ApellidoMaterno).Trim();
                }

            }
            set { }
        }
        public string DescriUbigeoDireccion { get; set; }
        public string DescriUbigeoProcedencia { get; set; }
        public string NombreInstitucion { get; set; }
        public string NroPolizaCertificado { get; set; }
        public string EstadoCertificadoPoliza { get; set; }
        public string NombreCarrera { get; set; }

        public string DescriTipoDocumento
        {
            get
            {
                // Ids 0, 1, 4, 6 and 7 overwrite the backing field with a fixed label, e.g. 4
                // gives "C.E.". Any other id leaves it untouched, so the result is the last label
                // or setter value, or empty if neither happened.
                switch (TipoDocumentoID)
                {
                    case 0:
                        _descriTipoDocumento = "RN/AUT";
                        break;
                    case 1:
                        _descriTipoDocumento = "DNI";
                        break;
                    case 4:
                        _descriTipoDocumento = "C.E.";
                        break;
                    case 6:
                        _descriTipoDocumento = "PTP";
                        break;
                    case 7:
                        _descriTipoDocumento = "Pasaporte";
                        break;
                }
                return _descriTipoDocumento;
            }
            // A value set here lasts only until a get with a listed TipoDocumentoID replaces it.
            set { _descriTipoDocumento = value; }
        }

        public short PeriodoID { get; set; }
    }
}
