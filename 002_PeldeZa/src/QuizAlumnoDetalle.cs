/*
 * Holds one answer row inside a quiz attempt: the question, the chosen option or free text, its
 * score and when it was given.
 */
using System;

namespace PeldeZa
{
    public class QuizAlumnoDetalle
    {
        public QuizAlumnoDetalle()
        {
        }

        public int QuizAlumnoDetalleID { get; set; }
        public int QuizAlumnoID { get; set; }
        public int QuizPreguntaID { get; set; }
        public int QuizRespuestaID { get; set; }
        public String RespuestaTexto { get; set; }
        public Byte PuntajeRespuesta { get; set; }
        public DateTime FechaHoraRespuesta { get; set; }

        /// <summary>
        /// This reference and QuizAlumnoID are set separately, and neither one updates the other.
        /// </summary>
        public QuizAlumno QuizAlumno { get; set; }

    }
}
