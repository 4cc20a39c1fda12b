/*
 * Carries a single decimal, UltimoIDGenerado, whose getter and setter pass the field straight
 * through, starting at zero.
 */
namespace PeldeZa
{
    public class uspTipoModBibliotecaInsert
    {
        private decimal _UltimoIDGenerado;

        public uspTipoModBibliotecaInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
