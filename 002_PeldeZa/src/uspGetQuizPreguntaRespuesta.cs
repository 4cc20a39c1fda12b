/*
 * Holds one flat record that puts a quiz, one of its questions and one answer option side by side
 * through plain auto-properties with no logic. Since there is a single QuizRespuestaID per object,
 * each instance describes exactly one option, and a question with several options needs several
 * instances.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class uspGetQuizPreguntaRespuesta
    {
        public int QuizID { get; set; }
        public int LeccionID { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public string TipoQuizID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        public System.DateTime HoraInicioQuiz { get; set; }
        public System.DateTime HoraFinQuiz { get; set; }
        public string TituloLeccion { get; set; }
        public string TituloDesarrollo { get; set; }
        public int QuizPreguntaID { get; set; }
        public string TituloPregunta { get; set; }
        public string TipoPreguntaID { get; set; }
        public string UrlImagenQuizPregunta { get; set; }
        public byte Puntaje { get; set; }
        /// <summary>
        /// OrdenID is a short, accepting -32768 to 32767; nothing in this class requires it to be
        /// positive or unique.
        /// </summary>
        public short OrdenID { get; set; }
        public string Retroalimentacion { get; set; }
        public int QuizRespuestaID { get; set; }
        public string TituloOpcion { get; set; }
        public string UrlImagenOpcion { get; set; }
        public bool Correcta { get; set; }
    }
}
