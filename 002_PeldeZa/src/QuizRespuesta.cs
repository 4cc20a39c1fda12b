/*
 * Holds one answer option of a question, marked right or wrong by Correcta, with an empty list of
 * related student answer rows.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class QuizRespuesta
    {
        public QuizRespuesta()
        {
            QuizAlumnoDetalle = new List<QuizAlumnoDetalle>();
        }

        public int QuizRespuestaID { get; set; }
        public int QuizPreguntaID { get; set; }
        public String TituloOpcion { get; set; }
        public String UrlImagen { get; set; }
        /// <summary>
        /// Defaults to false, so an option counts as incorrect until this is set.
        /// </summary>
        public bool Correcta { get; set; }

        public QuizPregunta QuizPregunta { get; set; }
        public List<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }

    }
}
