/*
 * Holds one student's attempt at a quiz as plain properties, plus the student and the per-question
 * detail rows; it has no logic of its own.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class QuizAlumno
    {
        public QuizAlumno()
        {
            // Starts empty so detail rows can be added right after construction without a null
            // check, though the public setter can still replace it.
            QuizAlumnoDetalle = new List<QuizAlumnoDetalle>();
        }

        public int QuizAlumnoID { get; set; }
        public int QuizID { get; set; }
        public int AlumnoID { get; set; }
        public short PuntajeObtenido { get; set; }
        /// <summary>
        /// These DateTime values cannot be null, so any one left unset reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraTermino { get; set; }
        public DateTime FechaHoraRevision { get; set; }
        public DateTime FechaHoraCalificacion { get; set; }
        public String ObservacionDocente { get; set; }
        public String ComentarioAlumno { get; set; }
        public DateTime FechaObservacion { get; set; }
        public String EstadoID { get; set; }
        public int UsuarioAltaID { get; set; }
        public String EmpresaID { get; set; }


        public Alumno Alumno { get; set; }
        public List<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }

    }
}
