/*
 * Keeps a single decimal exposed as UltimoIDGenerado, starting at zero and replaced by each
 * assignment unchecked.
 */
namespace PeldeZa
{
    public class uspQuizAlumnoInsert
    {
        private decimal _UltimoIDGenerado;

        public uspQuizAlumnoInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
