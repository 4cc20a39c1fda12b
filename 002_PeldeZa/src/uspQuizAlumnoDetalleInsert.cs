/*
 * Holds one decimal, UltimoIDGenerado, zero until set and passed straight through by its getter
 * and setter.
 */
namespace PeldeZa
{
    public class uspQuizAlumnoDetalleInsert
    {
        private decimal _UltimoIDGenerado;

        public uspQuizAlumnoDetalleInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
