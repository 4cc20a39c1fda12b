/*
 * Holds one decimal through a direct get/set property; nothing bounds it, so negative or
 * fractional values are stored unchanged.
 */
namespace PeldeZa
{
    public class uspInventarioInsert
    {
        private decimal ultimoIDInventario;
        
        public uspInventarioInsert()
        {
        }
        
        public decimal UltimoIDInventario
        {
            get
            {
                return this.ultimoIDInventario;
            }
            set
            {
                this.ultimoIDInventario = value;
            }
        }
    }
}
