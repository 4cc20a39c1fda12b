/*
 * Plain get/set holder that links a PreguntaID to its EncuestaID. TipoPreguntaID, UrlImagen and
 * EstadoID are free strings with no check on format or allowed values.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPreguntasXEncuestaAll
    {
        public int PreguntaID { get; set; }

        public int EncuestaID { get; set; }

        public string DescripcionPregunta { get; set; }

        public string TipoPreguntaID { get; set; }

        public string UrlImagen { get; set; }

        public string EstadoID { get; set; }
    }
}
