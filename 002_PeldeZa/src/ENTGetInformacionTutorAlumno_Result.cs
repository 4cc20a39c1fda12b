/*
 * Plain data holder made only of public get/set auto-properties, with no constructor, logic or
 * validation, so each value is exactly what the caller last assigned.
 */
namespace PeldeZa
{
    using System;
    public class ENTGetInformacionTutorAlumno_Result
    {
        /// <summary>
        /// AlumnoID is a non-nullable int, so an unset instance reports 0 rather than null.
        /// </summary>
        public int AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string Departamento { get; set; }
        public string Provincia { get; set; }
        public string Distrito { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string DescriTipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// A non-nullable DateTime holds DateTime.MinValue until assigned, and nothing here keeps
        /// FechaNacimientoString in step with this value.
        /// </summary>
        public System.DateTime FechaNacimiento { get; set; }
        public string FechaNacimientoString { get; set; }
        /// <summary>
        /// Edad is a string, so no numeric range or arithmetic check applies to it.
        /// </summary>
        public string Edad { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        /// <summary>
        /// ProfesionID is a short, limited to -32768..32767 and 0 when unset.
        /// </summary>
        public short ProfesionID { get; set; }
        public string DescriProfesion { get; set; }
        public string LugarTrabajo { get; set; }
        /// <summary>
        /// FechaRegistro also defaults to DateTime.MinValue when never assigned.
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string DescriGradoInstruccion { get; set; }
        public string ParentescoTutor { get; set; }
        public string DescriUbigeoDireccionTutor { get; set; }
    }
}
