/*
 * Gathers into one mutable object the values of a purchase and of what it settles: supplier and
 * document data, a product line with quantity and unit price, the tax amounts, the account
 * charged, and the payment details, which are currency, means of payment, cash box, bank, exchange
 * rate and cheque. Every property is a plain get and set over its own field, so no amount is
 * computed or checked against another. FechaCompra, FechaDocumento and FechaCancelacion are
 * nullable and start as null. FechaProceso is a plain DateTime and starts at DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class Rendicion
    {
        #region Atributos

        private int compraID;

        private int proveedorClienteID;

        private short tipoDocumentoID;

        private string tipoCompraID;

        /// <summary>
        /// Being nullable, this date can be told apart from one set to DateTime.MinValue; callers
        /// must check HasValue before they read Value.
        /// </summary>
        private DateTime? fechaCompra;

        private string nroDocumento;

        private decimal montocompra;

        private bool incluyeIgv;

        private decimal montoTotal;

        private string estadoID;

        private int solicitudID;

        private string productoID;

        /// <summary>
        /// cantidad is a 16-bit integer, so it holds quantities only from -32768 to 32767, and a
        /// larger count does not fit the property type.
        /// </summary>
        private Int16 cantidad;

        private decimal precioUnitario;

        private decimal montoIgv;

        private short cuentaID;

        private string descripcionCuenta;

        private decimal subTotal;

        private decimal importe;

        /// <summary>
        /// monedaID holds a single char; an unset instance holds '\0', not a space or a letter.
        /// </summary>
        private char monedaID;

        private Int16 medioPagoID;

        private string cajaID;

        private string bancoID;

        private decimal tipoCambio;

        private string nroCheque;

        private DateTime? fechaDocumento;

        private DateTime? fechaCancelacion;

        private string nombreProveedor;

        private string serieDocumento;

        /// <summary>
        /// nroDocumentoRendido is separate from nroDocumento: the first is exposed as NumeroDoc and
        /// the second as NroDocumento, and setting one leaves the other unchanged.
        /// </summary>
        private String nroDocumentoRendido;

        private string descripcionTipoDocumento;

        private decimal porIgv;

        private DateTime fechaProceso;



        #endregion
        #region Propiedades

        public int CompraID
        {
            get { return compraID; }
            set { compraID = value; }
        }

        public Int32 ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }

        public Int16 TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        public string TipoCompraID
        {
            get { return tipoCompraID; }
            set { tipoCompraID = value; }
        }

        public DateTime? FechaCompra
        {
            get { return fechaCompra; }
            set { fechaCompra = value; }
        }

        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }

        /// <summary>
        /// The field behind MontoCompra is spelled montocompra, all in lower case.
        /// </summary>
        public decimal MontoCompra
        {
            get { return montocompra; }
            set { montocompra = value; }
        }

        /// <summary>
        /// IncluyeIgv is only a flag; changing it does not adjust MontoCompra, MontoIgv or
        /// MontoTotal, so callers must keep those amounts consistent with it and with PorIgv.
        /// </summary>
        public bool IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }

        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
         
        public int SolicitudID
        {
            get { return solicitudID; }
            set { solicitudID = value; }
        }

        public string ProductoID
        {
            get { return productoID; }
            set { productoID = value; }
        }

        public Int16 Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        public decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }

        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        public Int16 CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public string DescripcionCuenta
        {
            get { return descripcionCuenta; }
            set { descripcionCuenta = value; }
        }

        /// <summary>
        /// SubTotal and Importe are stored as given; neither is computed from Cantidad and
        /// PrecioUnitario, so 3 units at 10 still leave SubTotal at 0 until it is set.
        /// </summary>
        public decimal SubTotal
        {
            get { return subTotal; }
            set { subTotal = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        public char MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        public Int16 MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        public string CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        /// <summary>
        /// TipoCambio is not applied to any amount here; a new instance holds 0, so a caller that
        /// divides by it must set it first.
        /// </summary>
        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        public DateTime? FechaDocumento
        {
            get { return fechaDocumento; }
            set { fechaDocumento = value; }
        }

        public DateTime? FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }

        public string NombreProveedor
        {
            get { return nombreProveedor; }
            set { nombreProveedor = value; }
        }

        /// <summary>
        /// SerieDoc and NumeroDoc use shorter public names than their fields serieDocumento and
        /// nroDocumentoRendido, so any mapping by name must use the property names.
        /// </summary>
        public string SerieDoc
        {
            get { return serieDocumento; }
            set { serieDocumento = value; }
        }

        public string NumeroDoc
        {
            get { return nroDocumentoRendido; }
            set { nroDocumentoRendido = value; }
        }

        public string DescripcionTipoDocumento
        {
            get { return descripcionTipoDocumento; }
            set { descripcionTipoDocumento = value; }
        }

        public decimal PorIgv
        {
            get { return porIgv; }
            set { porIgv = value; }
        }

        public DateTime FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }
        #endregion
    }
}
