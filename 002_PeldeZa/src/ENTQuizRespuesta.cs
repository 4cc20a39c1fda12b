/*
 * Mutable record for one answer option, joined to its ENTQuizPregunta through QuizPreguntaID, with
 * no logic in any accessor; TituloOpcion carries the only Required rule, which applies only when a
 * DataAnnotations validator runs.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTQuizRespuesta
    {
        int _QuizRespuestaID;
        int _QuizPreguntaID;
        string _TituloOpcion;
        string _UrlImagen;
        bool _Correcta;
        bool _MarcadoParaEdicion;
        string _UrlImagenOpcion;
        short _OrdenRespuesta;

        public ENTQuizRespuesta() { }

        public int QuizRespuestaID { get { return _QuizRespuestaID; } set { _QuizRespuestaID = value; } }

        public int QuizPreguntaID { get { return _QuizPreguntaID; } set { _QuizPreguntaID = value; } }

        [Required(ErrorMessage = "Debe digitar la opción")]
        public string TituloOpcion { get { return _TituloOpcion; } set { _TituloOpcion = value; } }

        public string UrlImagen { get { return _UrlImagen; } set { _UrlImagen = value; } }

        /// <summary>
        /// Correcta and MarcadoParaEdicion are plain bools that start false, so a new option counts
        /// as not correct until one is set.
        /// </summary>
        public bool Correcta { get { return _Correcta; } set { _Correcta = value; } }

        public bool MarcadoParaEdicion { get { return _MarcadoParaEdicion; } set { _MarcadoParaEdicion = value; } }

        public string UrlImagenOpcion { get { return _UrlImagenOpcion; } set { _UrlImagenOpcion = value; } }

        public short OrdenRespuesta { get { return _OrdenRespuesta; } set { _OrdenRespuesta = value; } }
    }
}
