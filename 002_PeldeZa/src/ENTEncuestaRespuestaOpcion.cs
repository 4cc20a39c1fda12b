/*
 * Subclasses EncuestaRespuestaOpcion, adding nothing beyond an empty public parameterless
 * constructor.
 */
namespace PeldeZa
{
    public class ENTEncuestaRespuestaOpcion : EncuestaRespuestaOpcion
    {
        public ENTEncuestaRespuestaOpcion()
        {
        }
    }
}
