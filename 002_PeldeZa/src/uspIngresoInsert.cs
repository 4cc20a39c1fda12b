/*
 * Stores its value as an int, unlike the decimal used by the neighbouring classes, behind a plain
 * get/set property starting at 0.
 */
namespace PeldeZa
{
    public class uspIngresoInsert
    {
        private int ultimoIngresoID;
        
        public uspIngresoInsert()
        {
        }
        
        public int UltimoIngresoID
        {
            get
            {
                return this.ultimoIngresoID;
            }
            set
            {
                this.ultimoIngresoID = value;
            }
        }
    }
}
