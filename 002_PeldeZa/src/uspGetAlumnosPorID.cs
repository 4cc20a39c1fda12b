/*
 * Holds one group of values in a plain class with public get/set auto-properties and no methods,
 * checks or shared state. Fields are set and read independently in any order. AlumnoID and
 * AlumnoIDReferencia are separate Int32 values, and nothing here links them.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{ 
    public class uspGetAlumnosPorID
    {
        public Int32 AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        public Int32 AlumnoIDReferencia { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string UbigeoIDProcedencia { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public Int16 TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// This is nullable, unlike FechaRegistro and FechaEncuesta below, so only this date can be
        /// empty.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string EmailInstitucional { get; set; }
        public string ObservacionesSalud { get; set; }
        public Int16 ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so when it is unset it reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public System.DateTime FechaEncuesta { get; set; }
        public string EstadoID { get; set; }
        public string Password { get; set; }
        public Int32 InstitucionProcedenciaID { get; set; }
        public string NombreInstitucion { get; set; }
        public string PaisIDNacionalidad { get; set; }
        public string NroPolizaCertificado { get; set; }
        /// <summary>
        /// These Boolean properties read false until they are set.
        /// </summary>
        public Boolean Discapacidad { get; set; }
        public string TallaID { get; set; }
        /// <summary>
        /// TallaPantalon and CantVacunasCovid are Bytes limited to 0 to 255. TallaID above is a
        /// string, so the two kinds of value are typed differently.
        /// </summary>
        public Byte TallaPantalon { get; set; }
        public Byte CantVacunasCovid { get; set; }
        public Boolean RestablecerPassword { get; set; }
        public Boolean FotoSN { get; set; }
    }
}
