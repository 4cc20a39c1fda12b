/*
 * Carries one record of person-style fields as public auto-properties, with no logic, validation
 * or shared state. Because the class is partial, other declarations of it can add members.
 * Value-typed properties declared plainly, such as AlumnoID and TipoDocumentoID, read as zero
 * until set. Those wrapped in Nullable, and every string or array, read as null until set.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosXIDMultiple_Result
    {
        public int AlumnoID { get; set; }
        public string TipoPersonaID { get; set; }
        /// <summary>
        /// Nullable, so a missing reference is null rather than zero, and code reading it must
        /// check HasValue before using Value.
        /// </summary>
        public Nullable<int> AlumnoIDReferencia { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string UbigeoID { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        /// <summary>
        /// Not nullable, unlike ProfesionID below, so an unset document type reads as 0 and cannot
        /// be told apart from a stored 0.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string EmailInstitucional { get; set; }
        public string ObservacionesSalud { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string LugarTrabajo { get; set; }
        public Nullable<System.DateTime> FechaRegistro { get; set; }
        public string GradoInstruccionID { get; set; }
        public string ParentescoTutor { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> InstitucionProcedenciaID { get; set; }
        public string CodReferencia { get; set; }
        public string CodigoPago { get; set; }
        public string TallaID { get; set; }
        public string UbigeoIDProcedencia { get; set; }
        public string PaisNacionalidad { get; set; }
        public string PaisIDNacionalidad { get; set; }
        /// <summary>
        /// The getter hands back the stored array reference itself, so changing its bytes changes
        /// what this object holds.
        /// </summary>
        public byte[] FotoAlumno { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> SucursalIDActual { get; set; }
        public Nullable<short> SucursalIDRegistro { get; set; }
        public string EmpresaID { get; set; }
    }
}
