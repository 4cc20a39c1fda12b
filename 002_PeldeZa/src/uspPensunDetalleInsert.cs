/*
 * Wraps a single decimal, UltimoPensunDetalleID, whose property reads and writes the backing field
 * directly and starts at zero.
 */
namespace PeldeZa
{
    public class uspPensunDetalleInsert
    {
        private decimal _UltimoPensunDetalleID;
        public uspPensunDetalleInsert()
        {

        }

        public decimal UltimoPensunDetalleID
        {
            get { return _UltimoPensunDetalleID; }
            set { _UltimoPensunDetalleID = value; }
        }
    }
}
