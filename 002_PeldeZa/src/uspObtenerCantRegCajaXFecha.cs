/*
 * Holds one int, CantReg, which reads zero on a new instance; the setter takes negative values
 * too.
 */
namespace PeldeZa
{
    public class uspObtenerCantRegCajaXFecha
    {
        private int _CantReg;

        public uspObtenerCantRegCajaXFecha()
        {

        }

        public int CantReg
        {

            get { return _CantReg; }
            set { _CantReg = value; }

        }
    }
}
