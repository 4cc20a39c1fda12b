/*
 * Holds one QuizRespuesta option under a QuizPregunta via QuizPreguntaID; Correcta is a plain
 * bool, so an option never set counts as false, and the constructor starts QuizAlumnoDetalle as an
 * empty set.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public partial class QuizRespuesta
    {
        public QuizRespuesta()
        {
            this.QuizAlumnoDetalle = new HashSet<QuizAlumnoDetalle>();
        }

        public int QuizRespuestaID { get; set; }
        public Nullable<int> QuizPreguntaID { get; set; }
        public string TituloOpcion { get; set; }
        public string UrlImagen { get; set; }
        public bool Correcta { get; set; }

        public virtual ICollection<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }
        public virtual QuizPregunta QuizPregunta { get; set; }
    }
}
