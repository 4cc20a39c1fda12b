/*
 * Holds one income line broken down by fund type, payment method and currency. Each property gets
 * and sets its own private field. The ID fields and their Descri text fields are separate, and no
 * property derives one from the other.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCierreCajaIngresoXMedioPago
    {
        private string _tipoFondoID;
        private string _monedaID;
        /// <summary>
        /// A short payment-method identifier that defaults to 0 when unset.
        /// </summary>
        private short _medioPagoID;
        private string _descriTipoFondo;
        private string _descriMedioPago;
        private string _descriMoneda;
        private string _tipoTasa;
        /// <summary>
        /// The amount is kept as a decimal, exactly as assigned, and TipoTasa does not change it.
        /// </summary>
        private decimal _monto;

        public string TipoFondoID { get => _tipoFondoID; set => _tipoFondoID = value; }

        public string MonedaID { get => _monedaID; set => _monedaID = value; }

        public short MedioPagoID { get => _medioPagoID; set => _medioPagoID = value; }

        public string DescriTipoFondo { get => _descriTipoFondo; set => _descriTipoFondo = value; }

        public string DescriMedioPago { get => _descriMedioPago; set => _descriMedioPago = value; }

        public string DescriMoneda { get => _descriMoneda; set => _descriMoneda = value; }

        public string TipoTasa { get => _tipoTasa; set => _tipoTasa = value; }

        public decimal Monto { get => _monto; set => _monto = value; }
    }
}
