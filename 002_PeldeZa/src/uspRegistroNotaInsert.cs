/*
 * Stores one decimal, UltimoIDNota, zero by default and passed straight through by get and set.
 */
namespace PeldeZa
{
    public class uspRegistroNotaInsert
    {
        private decimal _UltimoIDNota;
        public uspRegistroNotaInsert()
        {

        }

        public decimal UltimoIDNota
        {
            get { return _UltimoIDNota; }
            set { _UltimoIDNota = value; }
        }
    }
}
