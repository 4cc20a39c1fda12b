/*
 * Flat row that places a question's order, section, survey and type fields next to one answer's
 * ID, text and Puntaje. It has no logic.
 */
namespace PeldeZa
{
    public class ENTGetEncuestaPreguntasRespuestas_Result
    {
        public int OrdenID { get; set; }
        public int PreguntaID { get; set; }
        public int SeccionID { get; set; }
        public int EncuestaID { get; set; }
        public string TipoPreguntaID { get; set; }
        public string DescriTipoPregunta { get; set; }
        public string DescripcionPregunta { get; set; }
        public int RespuestaID { get; set; }
        public string DescripcionRespuesta { get; set; }
        public int Puntaje { get; set; }
    }
}
