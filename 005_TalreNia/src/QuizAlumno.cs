/*
 * Carries one QuizAlumno record, made of nullable ids that tie it to a Quiz and an Alumno, a short
 * PuntajeObtenido, several optional timestamps, two text notes and a string EstadoID. It also
 * holds references to the related Quiz and Alumno objects and to its QuizAlumnoDetalle rows, whose
 * QuizAlumnoID points back here.
 */
using System;
using System.Collections.Generic;
using PeldeZa;

namespace TalreNia
{
    public partial class QuizAlumno
    {
        public QuizAlumno()
        {
            // Starting with an empty set lets callers add QuizAlumnoDetalle rows right away
            // instead of meeting a null collection.
            this.QuizAlumnoDetalle = new HashSet<QuizAlumnoDetalle>();
        }

        public int QuizAlumnoID { get; set; }
        public Nullable<int> QuizID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PuntajeObtenido { get; set; }
        public Nullable<System.DateTime> FechaHoraInicio { get; set; }
        public Nullable<System.DateTime> FechaHoraTermino { get; set; }
        public Nullable<System.DateTime> FechaHoraRevision { get; set; }
        public Nullable<System.DateTime> FechaHoraCalificacion { get; set; }
        public string ObservacionDocente { get; set; }
        public string ComentarioAlumno { get; set; }
        public Nullable<System.DateTime> FechaObservacion { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Alumno Alumno { get; set; }
        public virtual Quiz Quiz { get; set; }
        public virtual ICollection<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }
    }
}
