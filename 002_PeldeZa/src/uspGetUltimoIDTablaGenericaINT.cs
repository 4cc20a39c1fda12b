/*
 * Holds one int, UltimoID, behind a plain getter and setter; it reads 0 until assigned.
 */
namespace PeldeZa
{
    public class uspGetUltimoIDTablaGenericaINT
    {
        private int _UltimoID;
        public int UltimoID
        {
            get { return _UltimoID; }
            set { _UltimoID = value; }
        }
    }
}
