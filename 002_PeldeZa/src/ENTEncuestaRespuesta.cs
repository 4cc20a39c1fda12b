/*
 * Holds a survey question together with its answer options, as two plain property bags. A question
 * carries its options in the PreguntaDetalleRespuesta list. Every accessor only stores or returns
 * its backing field. The only rules are the Required attributes, and they are checked only when a
 * DataAnnotations validator is run over the object.
 */
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTEncuestaPregunta
    {
        public ENTEncuestaPregunta() { }

        int _PreguntaID;
        public int PreguntaID
        {
            get { return _PreguntaID; }
            set { _PreguntaID = value; }
        }

        int _EncuestaID;
        public int EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }

        string _TipoPreguntaID;
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so a blank type id
        /// fails validation even though the setter accepts it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Debe seleccionar un tipo de pregunta")]
        public string TipoPreguntaID
        {
            get { return _TipoPreguntaID; }
            set { _TipoPreguntaID = value; }
        }

        string _DescripcionPregunta;
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Debe digitar una pregunta")]
        public string DescripcionPregunta
        {
            get { return _DescripcionPregunta; }
            set { _DescripcionPregunta = value; }
        }

        string _UrlImagen;
        public string UrlImagen
        {
            get { return _UrlImagen; }
            set { _UrlImagen = value; }
        }

        string _EstadoID;
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        /// <summary>
        /// The constructor leaves this list null, so a list must be assigned before any option is
        /// added to it.
        /// </summary>
        List<ENTEncuestaRespuesta> _PreguntaDetalleRespuesta;
        public List<ENTEncuestaRespuesta> PreguntaDetalleRespuesta
        {
            get { return _PreguntaDetalleRespuesta; }
            set { _PreguntaDetalleRespuesta = value; }
        }
    }


    public class ENTEncuestaRespuesta
    {
        public ENTEncuestaRespuesta() { }

        int _RespuestaID;
        public int RespuestaID
        {
            get { return _RespuestaID; }
            set { _RespuestaID = value; }
        }

        /// <summary>
        /// Each option stores these two ids alongside the question that owns it; nothing here
        /// checks that they match that question.
        /// </summary>
        int _PreguntaID;
        public int PreguntaID
        {
            get { return _PreguntaID; }
            set { _PreguntaID = value; }
        }

        int _EncuestaID;
        public int EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }

        string _DescripcionRespuesta;
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Debe digitar una respuesta")]
        public string DescripcionRespuesta
        {
            get { return _DescripcionRespuesta; }
            set { _DescripcionRespuesta = value; }
        }

        /// <summary>
        /// A byte holds 0 to 255; casting an int such as 300 gives 44 in an unchecked context and
        /// throws OverflowException in a checked one.
        /// </summary>
        byte _Puntaje;
        public byte Puntaje
        {
            get { return _Puntaje; }
            set { _Puntaje = value; }
        }
    }
}
