/*
 * Holds a single int CantPedidos in a settable property that reads 0 until assigned.
 */
namespace PeldeZa
{
    public class uspGetVerificacionAliasPedido
    {
        private int _CantPedidos;
        public int CantPedidos
        {
            get { return _CantPedidos; }
            set { _CantPedidos = value; }
        }
    }
}
