/*
 * Wraps one decimal, UltimoIDTipoDatosArt, zero for a new instance and replaced outright by each
 * assignment.
 */
namespace PeldeZa
{
    public class uspTipoDatosInsert
    {
        private decimal _UltimoIDTipoDatosArt;
        public uspTipoDatosInsert()
        {

        }
        public decimal UltimoIDTipoDatosArt
        {
            get { return _UltimoIDTipoDatosArt; }
            set { _UltimoIDTipoDatosArt = value; }
        }
    }
}
