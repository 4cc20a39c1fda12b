/*
 * Stores one decimal under the name UtimoIDGenerado, zero until set and kept as given.
 */
namespace PeldeZa
{
    public class uspTareaInsert
    {
        private decimal _UtimoIDGenerado;
        public uspTareaInsert()
        {

        }

        public decimal UtimoIDGenerado
        {
            get { return _UtimoIDGenerado; }
            set { _UtimoIDGenerado = value; }
        }
    }
}
