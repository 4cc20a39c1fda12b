/*
 * Holds one decimal Precio with no rounding or range check; it reads 0 until assigned.
 */
namespace PeldeZa
{
    public class uspGetUltimoPrecioArticulo
    {
        private decimal _Precio;
        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }
    }
}
