/*
 * Stores a single decimal in UltimoIDProveedorCliente; a new instance reads zero, and any assigned
 * decimal is kept as is.
 */
namespace PeldeZa
{
    public class uspProveedorClienteInsert
    {
        private decimal _UltimoIDProveedorCliente;

        public uspProveedorClienteInsert()
        {

        }

        public decimal UltimoIDProveedorCliente
        {
            get { return _UltimoIDProveedorCliente; }
            set { _UltimoIDProveedorCliente = value; }

        }
    }
}
