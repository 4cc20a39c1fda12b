/*
 * Carries a single decimal, UltimoIDGenerado, that starts at zero; each set overwrites it with no
 * checks.
 */
namespace PeldeZa
{
    public class uspPolizaSeguroInsert
    {
        private decimal _UltimoIDGenerado;

        public uspPolizaSeguroInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
