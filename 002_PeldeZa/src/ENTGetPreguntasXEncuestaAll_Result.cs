/*
 * Carries one record as plain settable properties, with no validation or computed members.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPreguntasXEncuestaAll_Result
    {
        public int PreguntaID { get; set; }
        public int EncuestaID { get; set; }
        public string DescripcionPregunta { get; set; }
        public string TipoPreguntaID { get; set; }
        public string UrlImagen { get; set; }
        public string EstadoID { get; set; }
    }
}
