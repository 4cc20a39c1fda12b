/*
 * Holds one decimal, but its property is spelled UltimoIdGenerado; C# names are case-sensitive, so
 * UltimoIDGenerado would not compile against it.
 */
namespace PeldeZa
{
    public class uspHorarioInsert
    {
        private decimal ultimoIdGenerado;
        
        public uspHorarioInsert()
        {
        }
        
        public decimal UltimoIdGenerado
        {
            get
            {
                return this.ultimoIdGenerado;
            }
            set
            {
                this.ultimoIdGenerado = value;
            }
        }
    }
}
