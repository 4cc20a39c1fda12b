/*
 * Wraps one decimal in the UltimoIDInstitucion property, which returns and replaces the field
 * directly; an unset instance reports 0.
 */
namespace PeldeZa
{
    public class uspInstitucionEducativaInsert
    {
        private decimal ultimoIDInstitucion;
        
        public uspInstitucionEducativaInsert()
        {
        }
        
        public decimal UltimoIDInstitucion
        {
            get
            {
                return this.ultimoIDInstitucion;
            }
            set
            {
                this.ultimoIDInstitucion = value;
            }
        }
    }
}
