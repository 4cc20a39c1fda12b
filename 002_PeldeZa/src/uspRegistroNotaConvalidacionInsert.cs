/*
 * Holds one int, UltimoIDGenerado, zero until set and stored without any checks on sign or range.
 */
namespace PeldeZa
{
    public class uspRegistroNotaConvalidacionInsert
    {
        private int _UltimoIDGenerado;

        public uspRegistroNotaConvalidacionInsert()
        {

        }

        public int UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
