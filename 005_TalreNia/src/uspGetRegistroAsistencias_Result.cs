/*
 * Extends the attendance row shape with a session closing time, a scheduled session count, a photo
 * flag and the student's entry time, giving 31 auto-properties with no logic. It repeats the 27
 * properties of uspGetRegistroAsistenciasParameExactos_Result and adds these four, with no shared
 * base type, so code converting between them must map members by name.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic; using System.Linq; using System.Text;using TalreNia;
    
    public partial class uspGetRegistroAsistencias_Result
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
        public Nullable<System.DateTime> FechaHoraCierreSesion { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;, so a missing count is null rather than 0, and any code using it as
        /// a divisor must handle both null and 0.
        /// </summary>
        public Nullable<int> CantidadSesionesProgramadas { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string NombresCompletosAlumno { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states (true, false and null), so a check such as FotoSN
        /// == true treats null the same as false.
        /// </summary>
        public Nullable<bool> FotoSN { get; set; }
        public int RegistroAsistenciaDetalleID { get; set; }
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string HorasAsistidas { get; set; }
        public string Justificacion { get; set; }
        public Nullable<System.DateTime> FechaHoraIngresoAlumno { get; set; }
        public string PorcentejaAsistencia { get; set; }
        public string PorcentejaInasistencia { get; set; }
    }
}
