/*
 * Holds one flat record that pairs a single answer with its question, the chosen option and the
 * attempt it belongs to, through plain auto-properties with no logic.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class uspGetQuizAlumnoDetalle
    {
        public int QuizID { get; set; }
        public int QuizAlumnoDetalleID { get; set; }
        public int QuizAlumnoID { get; set; }
        public int QuizPreguntaID { get; set; }
        public int QuizRespuestaID { get; set; }
        public string RespuestaTexto { get; set; }
        public System.DateTime FechaHoraRespuesta { get; set; }
        public byte PuntajeRespuesta { get; set; }
        public string TipoPreguntaID { get; set; }
        public string TituloPregunta { get; set; }
        public byte PuntajePregunta { get; set; }
        public string TituloOpcion { get; set; }
        public bool Correcta { get; set; }
        public int AlumnoID { get; set; }
        /// <summary>
        /// PuntajeObtenido is a short while PuntajeRespuesta and PuntajePregunta are bytes, so it
        /// can hold values such as 300 or 1000 that the byte score properties, capped at 255,
        /// cannot.
        /// </summary>
        public short PuntajeObtenido { get; set; }
        public System.DateTime FechaHoraInicio { get; set; }
        public System.DateTime FechaHoraTermino { get; set; }
        public string ObservacionDocente { get; set; }
        public System.DateTime FechaObservacion { get; set; }
        public string EstadoID { get; set; }
    }
}
