/*
 * Holds one wide row of student information as settable properties with no logic, so it does no
 * validation or formatting of its own. Several values appear both as a raw code and as a paired
 * text field, such as TipoDocumentoID with DescriTipoDocumento and ProfesionID with
 * DescriProfesion, and nothing here keeps each pair in step.
 */
using System;

namespace TalreNia
{
    public class uspGetInformacionAlumno_Result
    {
        public Int32 AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        /// <summary>
        /// AlumnoIDReferencia is nullable, unlike AlumnoID, which always holds a number and is 0 if
        /// never set.
        /// </summary>
        public Nullable<Int32> AlumnoIDReferencia { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string UbigeoIDProcedencia { get; set; }
        public string Departamento { get; set; }
        public string Provincia { get; set; }
        public string Distrito { get; set; }
        public string DescriUbigeoAlumno { get; set; }
        public string DescriUbigeoAlumnoProcedencia { get; set; }
        public string PaisIDNacionalidad { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        /// <summary>
        /// TipoDocumentoID is a non-nullable Int16, so it reads 0 until assigned, whereas
        /// ProfesionID further down may be null.
        /// </summary>
        public Int16 TipoDocumentoID { get; set; }
        public string DescriTipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        /// <summary>
        /// FechaNacimientoString and Edad are separate strings, and nothing here derives them from
        /// FechaNacimiento, so they can disagree with it.
        /// </summary>
        public string FechaNacimientoString { get; set; }
        public string Edad { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        public Nullable<Int16> ProfesionID { get; set; }
        public string DescriProfesion { get; set; }
        public string LugarTrabajo { get; set; }
        public Nullable<System.DateTime> FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string DescriGradoInstruccion { get; set; }
        public string ParentescoTutor { get; set; }
        public Nullable<System.DateTime> FechaEncuesta { get; set; }
        public Nullable<Int32> InstitucionProcedenciaID { get; set; }
        public string TipoInstitucionID { get; set; }
        public string TipoGestionID { get; set; }
        public string UbigeoInstProcedencia { get; set; }
        public string NombreInstitucion { get; set; }
        public string DescriTipoInstitucion { get; set; }
        public string DescriTipoGestion { get; set; }
        public string DescriUbigeoInstitucion { get; set; }
        /// <summary>
        /// FotoAlumno is stored as plain text, not as a byte array.
        /// </summary>
        public string FotoAlumno { get; set; }
    }
}
