/*
 * Stores one decimal, UltimoIDReceta, zero by default and overwritten directly by each set.
 */
namespace PeldeZa
{
    public class uspRecetaInsert
    {
        private decimal _UltimoIDReceta;
        public uspRecetaInsert()
        {

        }

        public decimal UltimoIDReceta
        {
            get { return _UltimoIDReceta; }
            set { _UltimoIDReceta = value; }
        }
    }
}
