/*
 * Carries the same 27 properties, in the same order and with the same types, as
 * uspGetRegistroAsistenciasParameExactos_Result, then six descriptive fields such as period,
 * career and subject names. It is a partial class of plain auto-properties with no behavior and no
 * shared base type, so code moving data between these classes must map each member by name.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic; using System.Linq; using System.Text;using TalreNia;
    
    public partial class uspGetRegistroAsistenciasXAlumnoParametros_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<System.DateTime> FechaSesion { get; set; }
        public string HorasDictadas { get; set; }
        public string Desarrollo { get; set; }
        public string TipoDesarrolloID { get; set; }
        public string TipoFechaID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaHoraMarcacionDocente { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string NombresCompletosAlumno { get; set; }
        /// <summary>
        /// This ID is non-nullable, so an unassigned instance reports 0 rather than null.
        /// </summary>
        public int RegistroAsistenciaDetalleID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string HorasAsistidas { get; set; }
        public string Justificacion { get; set; }
        public string PorcentejaAsistencia { get; set; }
        public string PorcentejaInasistencia { get; set; }
        /// <summary>
        /// The added name properties are plain strings that may be null, and nothing here ties them
        /// to the matching ID properties, so PeriodoID and NombrePeriodo can disagree if they are
        /// set separately.
        /// </summary>
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string TituloModulo { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string AliasSeccion { get; set; }
    }
}
