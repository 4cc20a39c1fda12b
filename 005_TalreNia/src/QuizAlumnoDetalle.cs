/*
 * Holds one QuizAlumnoDetalle row, whose nullable QuizAlumnoID, QuizPreguntaID and QuizRespuestaID
 * sit beside the three referenced objects; RespuestaTexto stands next to the chosen QuizRespuesta,
 * and PuntajeRespuesta is a byte, so 0 to 255.
 */
using System;

namespace TalreNia
{
    public partial class QuizAlumnoDetalle
    {
        public int QuizAlumnoDetalleID { get; set; }
        public Nullable<int> QuizAlumnoID { get; set; }
        public Nullable<int> QuizPreguntaID { get; set; }
        public Nullable<int> QuizRespuestaID { get; set; }
        public string RespuestaTexto { get; set; }
        public Nullable<byte> PuntajeRespuesta { get; set; }
        public Nullable<System.DateTime> FechaHoraRespuesta { get; set; }

        public virtual QuizAlumno QuizAlumno { get; set; }
        public virtual QuizPregunta QuizPregunta { get; set; }
        public virtual QuizRespuesta QuizRespuesta { get; set; }
    }
}
