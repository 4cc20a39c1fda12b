/*
 * Holds a single decimal, UltimoIdGenerado, that starts at zero; the setter stores any value
 * unchecked.
 */
namespace PeldeZa
{
    public class uspTasaEducativaInsert
    {

        private decimal _UltimoIdGenerado;

        public uspTasaEducativaInsert()
        {

        }

        public decimal UltimoIdGenerado
        {
            get { return _UltimoIdGenerado; }
            set { _UltimoIdGenerado = value; }
        }
    }
}
