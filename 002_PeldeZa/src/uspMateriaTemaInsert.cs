/*
 * Keeps one decimal in a get/set property named UltimoIDTemaGenerado; the class adds no behavior
 * beyond storing it.
 */
namespace PeldeZa
{
    public class uspMateriaTemaInsert
    {
        private decimal ultimoIDTemaGenerado;
        
        public uspMateriaTemaInsert()
        {
        }
        
        public decimal UltimoIDTemaGenerado
        {
            get
            {
                return this.ultimoIDTemaGenerado;
            }
            set
            {
                this.ultimoIDTemaGenerado = value;
            }
        }
    }
}
