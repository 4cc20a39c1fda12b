/*
 * Holds one int, UltimoIDGenerado, zero by default and stored as assigned.
 */
namespace PeldeZa
{
    public class uspTramiteInsert
    {
        private int _UltimoIDGenerado;
        public uspTramiteInsert()
        {

        }

        public int UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
