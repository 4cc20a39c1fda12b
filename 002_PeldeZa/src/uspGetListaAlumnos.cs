/*
 * Holds one wide flat record of identifiers, personal and contact strings, placement keys and
 * state codes with their descriptions, as settable properties with no behavior; nothing ties a
 * code such as EstadoMatriculaID to its matching description.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetListaAlumnos
    {
        public int MatriculaID { get; set; }
        public int AlumnoID { get; set; }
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
        /// <summary>
        /// FechaNacimiento is nullable, so a missing value stays null rather than
        /// DateTime.MinValue; callers must check HasValue before reading Value.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        /// <summary>
        /// FotoSN and MatriculaLibre are plain bools, so an unset value reads as false.
        /// </summary>
        public bool FotoSN { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string Observaciones { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public string EstadoID { get; set; }
        public bool MatriculaLibre { get; set; }
        public string ModoEstudioID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, limited to 0 through 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public short MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string CodigoGrupo { get; set; }
        public string DescripcionEstadoMatricula { get; set; }
        public string CondicionID { get; set; }
        public string DescripcionCondicionMatricula { get; set; }
        public string DescripcionModoEstudio { get; set; }
    }
}
