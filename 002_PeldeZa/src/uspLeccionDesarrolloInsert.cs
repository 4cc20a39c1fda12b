/*
 * Keeps one decimal behind an unvalidated property; a new instance reads 0 until set, which
 * callers cannot tell from an assigned zero.
 */
namespace PeldeZa
{
    public class uspLeccionDesarrolloInsert
    {
        private decimal ultimoIDGenerado;
        
        public uspLeccionDesarrolloInsert()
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
