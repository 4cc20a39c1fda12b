/*
 * Holds one student listing row combining contact data, enrollment state and group placement as
 * settable properties; coded fields such as EstadoMatriculaID, CondicionID and ModoEstudioID sit
 * beside their description strings, and nothing here keeps each code and its description in step.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetListaAlumnos_Result
    {
        /// <summary>
        /// MatriculaID is the only non-nullable value type in this class, so it reads 0 when unset,
        /// while AlumnoID can be null.
        /// </summary>
        public int MatriculaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string NombresAlumno { get; set; }
        public string Sexo { get; set; }
        public string NroDocumento { get; set; }
        public string Email { get; set; }
        public string EmailInstitucional { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Direccion { get; set; }
        public string UbigeoID { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        /// <summary>
        /// Nullable bool gives three states: true, false, or null when no value was supplied.
        /// </summary>
        public Nullable<bool> FotoSN { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string Observaciones { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// Also three-state; code reading it must handle null, not just true and false.
        /// </summary>
        public Nullable<bool> MatriculaLibre { get; set; }
        public string ModoEstudioID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string CodigoGrupo { get; set; }
        public string DescripcionEstadoMatricula { get; set; }
        public string CondicionID { get; set; }
        public string DescripcionCondicionMatricula { get; set; }
        public string DescripcionModoEstudio { get; set; }
    }
}
