/*
 * Describes one QuizPregunta tied to a Quiz through QuizID and placed by a nullable short OrdenID,
 * with a non-nullable byte Puntaje that is 0 when never set.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public partial class QuizPregunta
    {
        public QuizPregunta()
        {
            // Both collections start empty, so QuizAlumnoDetalle and QuizRespuesta items can be
            // added without a null check.
            this.QuizAlumnoDetalle = new HashSet<QuizAlumnoDetalle>();
            this.QuizRespuesta = new HashSet<QuizRespuesta>();
        }

        public int QuizPreguntaID { get; set; }
        public Nullable<int> QuizID { get; set; }
        public Nullable<short> OrdenID { get; set; }
        public string TituloPregunta { get; set; }
        public string TipoPreguntaID { get; set; }
        public string UrlImagen { get; set; }
        public byte Puntaje { get; set; }
        public string Retroalimentacion { get; set; }

        public virtual Quiz Quiz { get; set; }
        public virtual ICollection<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }
        public virtual ICollection<QuizRespuesta> QuizRespuesta { get; set; }
    }
}
