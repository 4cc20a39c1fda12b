/*
 * Stores a single int, CantidadDetallesXPedido, zero by default, with a property that reads and
 * writes the field directly.
 */
namespace PeldeZa
{
    public class uspPedidoCantDetalles
    {
        private int _CantidadDetallesXPedido;

        public uspPedidoCantDetalles()
        {

        }

        public int CantidadDetallesXPedido
        {
            get { return _CantidadDetallesXPedido; }
            set { _CantidadDetallesXPedido = value; }
        }
    }
}
