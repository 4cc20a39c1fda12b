/*
 * Wraps a single decimal in a get/set property; decimal can exceed int range, so a cast to int
 * throws OverflowException above 2147483647.
 */
namespace PeldeZa
{
    public class uspHorarioAcaFechaDetalleInsert
    {
        private decimal ultimoIDGenerado;
        
        public uspHorarioAcaFechaDetalleInsert()
        {
        }
        
        public decimal UltimoIDGenerado
        {
            get
            {
                return this.ultimoIDGenerado;
            }
            set
            {
                this.ultimoIDGenerado = value;
            }
        }
    }
}
