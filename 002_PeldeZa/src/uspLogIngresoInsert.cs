/*
 * Holds one decimal behind UltimoIDLog, read and written directly; it starts at 0 and accepts any
 * decimal.
 */
namespace PeldeZa
{
    public class uspLogIngresoInsert
    {
        private decimal ultimoIDLog;
        
        public uspLogIngresoInsert()
        {
        }
        
        public decimal UltimoIDLog
        {
            get
            {
                return this.ultimoIDLog;
            }
            set
            {
                this.ultimoIDLog = value;
            }
        }
    }
}
