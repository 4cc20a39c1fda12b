/*
 * Plain data holder with get/set properties for a student's identity, contact, health, study and
 * account fields, with no logic or validation. The using directive brings in Nullable, which only
 * FechaNacimiento needs.
 */
using System;

namespace PeldeZa
{
    public class ENTGetVerificarDatosAlumno_Result
    {
        public int AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        public int AlumnoIDReferencia { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombresCompletosPersona { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// The only nullable date here, so a missing birth date stays null rather than becoming a
        /// placeholder.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        public short ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        /// <summary>
        /// FechaRegistro and FechaEncuesta are non-nullable, so if never set they hold
        /// DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public System.DateTime FechaEncuesta { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// Both password strings are stored as plain properties, and RestablecerPassword is a
        /// separate flag beside them.
        /// </summary>
        public string Password { get; set; }
        public string Passwordtemporal { get; set; }
        public bool RestablecerPassword { get; set; }
        public int InstitucionProcedenciaID { get; set; }
        public string CodReferencia { get; set; }
        public bool FotoSN { get; set; }
    }
}
