/*
 * Holds one student's entry for a task: comments from student and teacher, a grade, a state code
 * and three timestamps, linked by TareaID and AlumnoID with an Alumno reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class TareaAlumno
    {
        /// <summary>
        /// Constructor TareaAlumno
        /// </summary>		
        public TareaAlumno() { }
        public int TareaAlumnoID { get; set; }
        public int TareaID { get; set; }
        public int AlumnoID { get; set; }
        public String ComentarioAlumno { get; set; }
        public String ComentarioDocente { get; set; }
        /// <summary>
        /// A byte grade, so values run from 0 to 255 and cannot be negative.
        /// </summary>
        public byte Nota { get; set; }
        public String EstadoID { get; set; }
        public DateTime FechaHoraRevision { get; set; }
        public DateTime FechaHoraEntrega { get; set; }
        public DateTime FechaHoraCalificacion { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public String EmpresaID { get; set; }
        public Alumno Alumno { get; set; }
    }
}
