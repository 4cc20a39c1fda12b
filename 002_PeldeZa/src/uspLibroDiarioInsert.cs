/*
 * Stores one decimal via a plain property with no logic; its value is exactly what the last setter
 * call assigned.
 */
namespace PeldeZa
{
    public class uspLibroDiarioInsert
    {
        private decimal ultimoIDGenerado;
        
        public uspLibroDiarioInsert()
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
