/*
 * Holds one decimal, UltimoIDGenerado, whose field is private by default and reads zero until set.
 */
namespace PeldeZa
{
    public class uspQuizInsert
    {

        decimal _UltimoIDGenerado;

        public uspQuizInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
