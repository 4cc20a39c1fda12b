/*
 * Holds one decimal in UltimoIDMovimiento; the setter stores any value unchecked, and a newly
 * constructed instance reads zero.
 */
namespace PeldeZa
{
    public class uspMovimientoArticuloInsert
    {
        private decimal _UltimoIDMovimiento;

        public uspMovimientoArticuloInsert()
        {

        }

        public decimal UltimoIDMovimiento
        {
            get { return _UltimoIDMovimiento; }
            set { _UltimoIDMovimiento = value; }
        }
    }
}
