/*
 * Holds one int, UltimoIDPer, zero by default, and stores whatever int is assigned.
 */
namespace PeldeZa
{
    public class uspPersonalInsert
    {

        private int _UltimoIDPer;

        public uspPersonalInsert()
        {

        }

        public int UltimoIDPer
        {
            get { return _UltimoIDPer; }
            set { _UltimoIDPer = value; }
        }
    }
}
