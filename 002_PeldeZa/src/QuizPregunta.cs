/*
 * Holds one quiz question with its order, type, image, score and feedback, and starts empty lists
 * for its answer options and its student answer rows.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class QuizPregunta
    {
        public QuizPregunta()
        {
            QuizAlumnoDetalle = new List<QuizAlumnoDetalle>();
            QuizRespuesta = new List<QuizRespuesta>();
        }

        public int QuizPreguntaID { get; set; }
        public int QuizID { get; set; }
        public Int16 OrdenID { get; set; }
        public String TituloPregunta { get; set; }
        public String TipoPreguntaID { get; set; }
        public String UrlImagen { get; set; }
        /// <summary>
        /// As a Byte, the score of one question ranges from 0 to 255.
        /// </summary>
        public Byte Puntaje { get; set; }
        public String Retroalimentacion { get; set; }

        public Quiz Quiz { get; set; }
        public List<QuizAlumnoDetalle> QuizAlumnoDetalle { get; set; }
        public List<QuizRespuesta> QuizRespuesta { get; set; }

    }
}
