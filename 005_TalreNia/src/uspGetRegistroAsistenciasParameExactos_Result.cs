/*
 * Holds one row of attendance data as public auto-properties with no logic, joining session fields
 * (period, teacher, subject, section, date, hours) with per-student detail fields. The class is
 * partial, so other declarations of it may add members, and values are only stored and read back,
 * with no validation.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic; using System.Linq; using System.Text;using TalreNia;
    
    public partial class uspGetRegistroAsistenciasParameExactos_Result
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
        /// This is the only non-nullable value-type member, so an unassigned instance reports 0
        /// here while the Nullable IDs around it stay null.
        /// </summary>
        public int RegistroAsistenciaDetalleID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        /// <summary>
        /// HorasAsistidas and the two percentage properties below are strings, so numeric sums or
        /// comparisons need parsing first, since comparing the text would rank "10" below "9".
        /// </summary>
        public string HorasAsistidas { get; set; }
        public string Justificacion { get; set; }
        public string PorcentejaAsistencia { get; set; }
        public string PorcentejaInasistencia { get; set; }
    }
}
