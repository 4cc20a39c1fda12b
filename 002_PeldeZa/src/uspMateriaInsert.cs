/*
 * Exposes a single decimal through UltimoIDMateria with no checks; fractions and negatives are
 * kept as given.
 */
namespace PeldeZa
{
    public class uspMateriaInsert
    {
        private decimal ultimoIDMateria;
        
        public uspMateriaInsert()
        {
        }
        
        public decimal UltimoIDMateria
        {
            get
            {
                return this.ultimoIDMateria;
            }
            set
            {
                this.ultimoIDMateria = value;
            }
        }
    }
}
