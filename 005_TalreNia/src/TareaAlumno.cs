/*
 * A data holder for one per-student record, with comments, a byte grade, a status string,
 * timestamps and references to Alumno and Tarea.
 */
using System;
using PeldeZa;

namespace TalreNia
{
    public class TareaAlumno
    {
        public int TareaAlumnoID { get; set; }

        public int? TareaID { get; set; }

        public int? AlumnoID { get; set; }

        public string ComentarioAlumno { get; set; }

        public string ComentarioDocente { get; set; }

        /// <summary>
        /// Being byte?, the grade is null or 0 to 255; no narrower scale is enforced here.
        /// </summary>
        public byte? Nota { get; set; }

        public string EstadoID { get; set; }

        public DateTime? FechaHoraRevision { get; set; }

        /// <summary>
        /// The three timestamps are independent, with no order between them enforced by this class.
        /// </summary>
        public DateTime? FechaHoraEntrega { get; set; }

        public DateTime? FechaHoraCalificacion { get; set; }

        public int? UsuarioAltaID { get; set; }

        public int? UsuarioModID { get; set; }

        public string EmpresaID { get; set; }

        public virtual Alumno Alumno { get; set; }

        public virtual Tarea Tarea { get; set; }
    }
}
