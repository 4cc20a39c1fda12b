/*
 * Uses an int rather than a decimal, so assigning a decimal needs an explicit cast that truncates
 * fractions and throws when out of range.
 */
namespace PeldeZa
{
    public class uspLeccionInsert
    {
        private int ultimoIDGenerado;
        
        public uspLeccionInsert()
        {
        }
        
        public int UltimoIDGenerado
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
