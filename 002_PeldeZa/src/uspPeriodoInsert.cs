/*
 * Keeps one decimal, UltimoPeriodoID, which reads zero until set and accepts any value unchecked.
 */
namespace PeldeZa
{
    public class uspPeriodoInsert
    {
        private decimal _UltimoPeriodoID;
        public uspPeriodoInsert()
        {

        }
        public decimal UltimoPeriodoID
        {
            get { return _UltimoPeriodoID; }
            set { _UltimoPeriodoID = value; }
        }
    }
}
