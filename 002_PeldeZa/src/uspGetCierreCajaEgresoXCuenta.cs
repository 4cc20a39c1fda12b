/*
 * Holds one per-account total of outgoing payments as a plain object. Its properties read and
 * write private fields directly, without checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCierreCajaEgresoXCuenta
    {
        private string _descriTipoFondo;
        private string _descriMedioPago;
        private string _descriMoneda;
        /// <summary>
        /// A short account identifier that defaults to 0 when unset.
        /// </summary>
        private short _cuentaID;
        private string _nombreCuenta;
        /// <summary>
        /// The total is stored as given and is not recomputed from any other property.
        /// </summary>
        private decimal _montoTotalPagado;

        public string DescriTipoFondo { get => _descriTipoFondo; set => _descriTipoFondo = value; }

        public string DescriMedioPago { get => _descriMedioPago; set => _descriMedioPago = value; }

        public string DescriMoneda { get => _descriMoneda; set => _descriMoneda = value; }

        public short CuentaID { get => _cuentaID; set => _cuentaID = value; }

        public string NombreCuenta { get => _nombreCuenta; set => _nombreCuenta = value; }

        public decimal MontoTotalPagado { get => _montoTotalPagado; set => _montoTotalPagado = value; }
    }
}
