/*
 * Holds one student's identity, contact, birth, health, work, status and login fields as settable
 * auto-properties with no logic. Most value types are nullable, but AlumnoID and TipoDocumentoID
 * are not and read 0 when unset.
 */
using System;

namespace TalreNia
{
    public class uspGetVerificarDatosAlumno_Result
    {

        public int AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        /// <summary>
        /// A second, optional student identifier kept beside AlumnoID; null means no value was set.
        /// </summary>
        public Nullable<int> AlumnoIDReferencia { get; set; }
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
        /// <summary>
        /// Here the document type is a short, while the staff record in
        /// uspGetVerificarDatosPersona_Result holds it as a string, so values do not move between
        /// the two without a conversion.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        public Nullable<System.DateTime> FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public Nullable<System.DateTime> FechaEncuesta { get; set; }
        public string EstadoID { get; set; }
        public string Password { get; set; }
        public string Passwordtemporal { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states: true, false and null for not set.
        /// </summary>
        public Nullable<bool> RestablecerPassword { get; set; }
        public Nullable<int> InstitucionProcedenciaID { get; set; }
        public string CodReferencia { get; set; }
        public Nullable<bool> FotoSN { get; set; }
    }
}
