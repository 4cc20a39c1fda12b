/*
 * Pairs a string ID with a text description for one education level.
 */
namespace PeldeZa
{
    public class ENTGradoInstruccion
    {
        public string GradoInstruccionID { get; set; }
        public string Descripcion { get; set; }
    }
}
