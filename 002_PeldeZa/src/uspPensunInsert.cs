/*
 * Holds one decimal in UltimoPensunID, zero for a new instance and stored exactly as assigned.
 */
namespace PeldeZa
{
    public class uspPensunInsert
    {
        private decimal _UltimoPensunID;

        public uspPensunInsert()
        {

        }

        public decimal UltimoPensunID
        {
            get { return _UltimoPensunID; }
            set { _UltimoPensunID = value; }
        }
    }
}
