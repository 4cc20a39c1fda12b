/*
 * Wraps a single decimal, UltimoIDGenerado, that reads zero until set; the setter accepts any
 * decimal.
 */
namespace PeldeZa
{
    public class uspQuizRespuestaInsert
    {
        private decimal _UltimoIDGenerado;

        public uspQuizRespuestaInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
