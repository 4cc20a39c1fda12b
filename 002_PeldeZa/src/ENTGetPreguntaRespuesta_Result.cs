/*
 * Carries one record as settable properties, with one computed display property. Identifier,
 * title, score and timing fields sit beside one answer option's fields: QuizRespuestaID,
 * TituloOpcion, UrlImagenOpcion and Correcta. DescriTipoPregunta turns TipoPreguntaID into display
 * text when read. The totals, counts and flags after it are plain storage that callers fill
 * themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPreguntaRespuesta_Result
    {
        public int QuizID { get; set; }
        public int LeccionID { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public string TipoQuizID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        public DateTime HoraInicioQuiz { get; set; }
        public DateTime HoraFinQuiz { get; set; }
        public string TituloLeccion { get; set; }
        public string TituloDesarrollo { get; set; }
        public int QuizPreguntaID { get; set; }
        public string TituloPregunta { get; set; }
        public string TipoPreguntaID { get; set; }
        public string UrlImagenQuizPregunta { get; set; }
        /// <summary>
        /// Puntaje is a byte from 0 to 255. TotalPuntajeQuiz is an int and TotalPuntajeAlumno a
        /// short, so sums kept in those wider fields can go past a single Puntaje's range.
        /// </summary>
        public byte Puntaje { get; set; }
        public short OrdenID { get; set; }
        public string Retroalimentacion { get; set; }//ADICIONAL
        public int QuizRespuestaID { get; set; }
        public string TituloOpcion { get; set; }
        public string UrlImagenOpcion { get; set; }
        public bool Correcta { get; set; }//ADICIONAL


        //ADICIONAL
        private string _DescriTipoPregunta;
        /// <summary>
        /// Only "OPT2" and "OPT3" are mapped. Any other TipoPreguntaID leaves the backing field as
        /// it was, so the getter returns the last set or mapped value, or null if none was stored.
        /// For example, "OPT2" gives "VERDADERO - FALSO", and an unknown code after a set returns
        /// the set text.
        /// </summary>
        public string DescriTipoPregunta
        {
            get
            {
                switch (TipoPreguntaID)
                {
                    case "OPT2":
                        _DescriTipoPregunta = "VERDADERO - FALSO";
                        break;
                    case "OPT3":
                        _DescriTipoPregunta = "OPCIÓN MÚLTIPLE";
                        break;

                }
                return _DescriTipoPregunta;
            }
            set => _DescriTipoPregunta = value;
        }



        public int PuntajeObtenidoEnPregunta { get; set; }

        public int TotalPuntajeQuiz { get; set; }

        public short TotalPuntajeAlumno { get; set; }

        public bool RespondioCorrectamente { get; set; }
        public short OrdenRespuesta { get; set; }

        public short CantidadRespuestas { get; set; }

        public int HeightImagen { get; set; }

        public bool RespuestaSeleccionada { get; set; }

        public DateTime HoraInicioQuizAlumno { get; set; }

        public DateTime HoraFinQuizAlumno { get; set; }

        public string NombreCompletoAlumno { get; set; }
    }
}
