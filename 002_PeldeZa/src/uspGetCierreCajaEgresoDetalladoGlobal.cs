/*
 * Holds one outgoing-payment line of a cash-closing result as a mutable object. Each property maps
 * straight to a private field with no validation. The currency appears twice, as MonedaID and as
 * DecriMoneda text, and nothing here keeps the two consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCierreCajaEgresoDetalladoGlobal
    {
        private string _nombreProveedor;
        private string _decriTipoDocumento;
        private string _monedaID;
        private string _decriMoneda;
        private string _estado;
        private string _nroDocumento;
        /// <summary>
        /// Nullable, so a payment with no date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _fechaPago;
        /// <summary>
        /// Stored as a decimal, so amounts keep exact cents. The class does not check the sign, so
        /// negative values are accepted as given.
        /// </summary>
        private decimal _montoTotal;
        private string _descriEgreso;
        private string _descriCuenta;

        public string NombreProveedor { get => _nombreProveedor; set => _nombreProveedor = value; }

        public string DecriTipoDocumento { get => _decriTipoDocumento; set => _decriTipoDocumento = value; }

        public string MonedaID { get => _monedaID; set => _monedaID = value; }

        public string DecriMoneda { get => _decriMoneda; set => _decriMoneda = value; }

        public string Estado { get => _estado; set => _estado = value; }

        public string NroDocumento { get => _nroDocumento; set => _nroDocumento = value; }

        public DateTime? FechaPago { get => _fechaPago; set => _fechaPago = value; }

        public decimal MontoTotal { get => _montoTotal; set => _montoTotal = value; }

        public string DescriEgreso { get => _descriEgreso; set => _descriEgreso = value; }

        public string DescriCuenta { get => _descriCuenta; set => _descriCuenta = value; }
    }
}
