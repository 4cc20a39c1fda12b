/*
 * Mutable record for one question that also carries its answer options as a list of
 * ENTQuizRespuesta, which point back to it through QuizPreguntaID. Three properties carry
 * DataAnnotations Required attributes, which act only when a validator runs over the object; the
 * setters themselves check nothing. DescriTipoPregunta is the one computed member: on each read it
 * turns TipoPreguntaID into display text.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTQuizPregunta
    {
        int _QuizPreguntaID;
        int _QuizID;
        short _OrdenID;
        string _UrlImagen;
        string _Retroalimentacion;
        string _TituloPregunta;
        string _TipoPreguntaID;
        string _DescriTipoPregunta = string.Empty;
        byte _Puntaje;
        string _UrlImagenQuizPregunta;
        short _CantidadRespuestas;
        string _RespuestaCorrecta;

        /// <summary>
        /// Starts as null because the constructor creates no list, so a list has to be assigned
        /// before options can be added.
        /// </summary>
        List<ENTQuizRespuesta> _ENTQuizRespuesta;

        public ENTQuizPregunta() { }

        public int QuizPreguntaID { get { return _QuizPreguntaID; } set { _QuizPreguntaID = value; } }

        public int QuizID { get { return _QuizID; } set { _QuizID = value; } }

        public short OrdenID { get { return _OrdenID; } set { _OrdenID = value; } }

        public string UrlImagen { get { return _UrlImagen; } set { _UrlImagen = value; } }

        public string Retroalimentacion { get { return _Retroalimentacion; } set { _Retroalimentacion = value; } }

        /// <summary>
        /// By default, Required on a string rejects null, empty and whitespace-only values.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el titulo de la pregunta")]
        public string TituloPregunta { get { return _TituloPregunta; } set { _TituloPregunta = value; } }

        [Required(ErrorMessage = "Debe seleccionar el tipo de pregunta")]
        public string TipoPreguntaID { get { return _TipoPreguntaID; } set { _TipoPreguntaID = value; } }

        /// <summary>
        /// Text given to the setter is replaced on the next read, because the getter rewrites the
        /// backing field from TipoPreguntaID every time.
        /// </summary>
        public string DescriTipoPregunta
        {
            get
            {
                // The comparisons are exact and case-sensitive: "02" yields the text for more than
                // one answer, while "2", null or any other code falls through to "Sin tipo".
                if (TipoPreguntaID == "01") _DescriTipoPregunta = "Opción múltiple (una respuesta) "; //OPCIÓN MÚLTIPLE (UNA RESPUESTA)
                else
                    if (TipoPreguntaID == "02") _DescriTipoPregunta = "Opción múltiple (más de una). Según la configuración"; //OPCIÓN MÚLTIPLE (MÁS DE UNA. SEGÚN LA CONFIGURACIÓN)
                else
                    if (TipoPreguntaID == "03") _DescriTipoPregunta = "Complete el espacio en blanco";  // COMPLETE EL ESPACIO   
                else
                    _DescriTipoPregunta = "Sin tipo";

                return _DescriTipoPregunta;
            }
            set { _DescriTipoPregunta = value; }
        }

        [Required(ErrorMessage = "Debe establecer el puntaje de la pregunta")]
        public byte Puntaje { get { return _Puntaje; } set { _Puntaje = value; } }

        public string UrlImagenQuizPregunta { get { return _UrlImagenQuizPregunta; } set { _UrlImagenQuizPregunta = value; } }

        public short CantidadRespuestas { get { return _CantidadRespuestas; } set { _CantidadRespuestas = value; } }

        public string RespuestaCorrecta { get { return _RespuestaCorrecta; } set { _RespuestaCorrecta = value; } }

        public List<ENTQuizRespuesta> ENTQuizRespuesta { get { return _ENTQuizRespuesta; } set { _ENTQuizRespuesta = value; } }
    }
}
