/*
 * Stores one flat record, whose kind is held as the TipoMovimiento string, together with
 * item-level values, and does nothing else. Every private field is exposed by a property that
 * reads or writes it directly, with no validation, derived values or events. The top-level amounts
 * (BaseImponible, MontoIgv, MontoTotal) and the item-level ones (BaseImponibleDetalle,
 * MontoIgvDetalle, PrecioSinIgv, MontoCobrado) are separate fields, so whoever fills them must
 * keep them consistent.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Many property names and types match uspGetIngreso, such as PorIgv as byte, Cantidad as Int16
    /// and TipoCambio as decimal, so those values can be assigned across the two without casts.
    /// This class also has members with no counterpart there, such as CuentaBancoID, PrecioSinIgv
    /// and RutaArchivosSunat.
    /// </summary>
    public class uspGetIngresoEgresoElectronico
    {
        #region Atributos
        /// <summary>
        /// A plain string with no allowed set of values enforced here. It is null until assigned,
        /// so comparisons must not call instance methods on it directly.
        /// </summary>
        private string _tipoMovimiento;
        private int _movimientoID;
        private DateTime _fechaProceso;
        private DateTime _fechaDocumento;
        /// <summary>
        /// The decimal amounts start at 0, so an item whose amounts were never set looks like a
        /// zero-value item rather than a missing one.
        /// </summary>
        private decimal _baseImponible;
        private decimal _montoIgv;
        private decimal _montoTotal;
        private string _serieDoc;
        private string _numeroDoc;
        /// <summary>
        /// Int16 identifiers range from -32768 to 32767. An int above 32767 must be cast, and in an
        /// unchecked context it wraps, so 32768 becomes -32768.
        /// </summary>
        private Int16 _tipoDocumentoID;
        private string _tipoIngresoID;
        private string _descripcionDocumento;
        private string _tipoPersonaID;
        private int _personaID;
        private Int16 _tipoDocumentoCliente;
        private string _nroDocumentoCliente;
        private string _nombreCliente;
        private string _direccionCliente;
        private string _tipoFondoID;
        private Int16 _cajaID;
        private string _bancoID;
        private Int16 _cuentaBancoID;
        private Int16 _medioPagoID;
        private string _monedaID;
        private decimal _tipoCambio;
        private string _nroCheque;
        private string _estadoID;
        /// <summary>
        /// Like FechaProceso and FechaDocumento, this starts at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _fechaAlta;
        private string _usuarioAltaID;
        private Int16 _sucursalID;
        private string _nroDocRef;
        private string _tipoOpeElectronica;
        /// <summary>
        /// Holds whole percentages from 0 to 255 only; fractional rates cannot be represented.
        /// </summary>
        private byte _porIgv;
        private int _movimientoDetalleID;
        /// <summary>
        /// Shares the Int16 limit, so a code of 40000 from an int source wraps to -25536 in an
        /// unchecked cast.
        /// </summary>
        private Int16 _codigoArticulo;
        private string _descripcion;
        private Int16 _cantidad;
        private decimal _monACobrarPrecio;
        /// <summary>
        /// Held separately from MonACobrarPrecio, and nothing here derives one from the other using
        /// PorIgv. For example, 118 with PorIgv 18 is not turned into 100 automatically.
        /// </summary>
        private decimal _precioSinIgv;
        private decimal _baseImponibleDetalle;
        private decimal _montoIgvDetalle;
        private decimal _montoCobrado;
        private string _nombreSucursal;
        private string _codMsgSunat;
        private string _mensajeTransmision;
        private string _codMsgSunatAnula;
        private string _mensajeAnulacion;
        private string _nroTicketAnula;
        /// <summary>
        /// Stored as a raw string with no format or existence check.
        /// </summary>
        private string _rutaArchivosSunat;
        #endregion

        /// <summary>
        /// Assigns nothing, so each field keeps its type default until a setter runs.
        /// </summary>
        public uspGetIngresoEgresoElectronico() { }

        #region Propiedades
        /// <summary>
        /// Each property below reads or writes its backing field directly. Null strings, negative
        /// amounts and out-of-order dates are all accepted unchanged.
        /// </summary>
        public string TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int MovimientoID { get { return _movimientoID; } set { _movimientoID = value; } }
        public DateTime FechaProceso { get { return _fechaProceso; } set { _fechaProceso = value; } }
        public DateTime FechaDocumento { get { return _fechaDocumento; } set { _fechaDocumento = value; } }
        public decimal BaseImponible { get { return _baseImponible; } set { _baseImponible = value; } }
        public decimal MontoIgv { get { return _montoIgv; } set { _montoIgv = value; } }
        public decimal MontoTotal { get { return _montoTotal; } set { _montoTotal = value; } }
        public string SerieDoc { get { return _serieDoc; } set { _serieDoc = value; } }
        public string NumeroDoc { get { return _numeroDoc; } set { _numeroDoc = value; } }
        public Int16 TipoDocumentoID { get { return _tipoDocumentoID; } set { _tipoDocumentoID = value; } }
        public string TipoIngresoID { get { return _tipoIngresoID; } set { _tipoIngresoID = value; } }
        public string DescripcionDocumento { get { return _descripcionDocumento; } set { _descripcionDocumento = value; } }
        public string TipoPersonaID { get { return _tipoPersonaID; } set { _tipoPersonaID = value; } }
        public int PersonaID { get { return _personaID; } set { _personaID = value; } }
        public Int16 TipoDocumentoCliente { get { return _tipoDocumentoCliente; } set { _tipoDocumentoCliente = value; } }
        public string NroDocumentoCliente { get { return _nroDocumentoCliente; } set { _nroDocumentoCliente = value; } }
        public string NombreCliente { get { return _nombreCliente; } set { _nombreCliente = value; } }
        public string DireccionCliente { get { return _direccionCliente; } set { _direccionCliente = value; } }
        public string TipoFondoID { get { return _tipoFondoID; } set { _tipoFondoID = value; } }
        public Int16 CajaID { get { return _cajaID; } set { _cajaID = value; } }
        public string BancoID { get { return _bancoID; } set { _bancoID = value; } }
        public Int16 CuentaBancoID { get { return _cuentaBancoID; } set { _cuentaBancoID = value; } }
        public Int16 MedioPagoID { get { return _medioPagoID; } set { _medioPagoID = value; } }
        public string MonedaID { get { return _monedaID; } set { _monedaID = value; } }
        public decimal TipoCambio { get { return _tipoCambio; } set { _tipoCambio = value; } }
        public string NroCheque { get { return _nroCheque; } set { _nroCheque = value; } }
        public string EstadoID { get { return _estadoID; } set { _estadoID = value; } }
        public DateTime FechaAlta { get { return _fechaAlta; } set { _fechaAlta = value; } }
        public string UsuarioAltaID { get { return _usuarioAltaID; } set { _usuarioAltaID = value; } }
        public Int16 SucursalID { get { return _sucursalID; } set { _sucursalID = value; } }
        public string NroDocRef { get { return _nroDocRef; } set { _nroDocRef = value; } }
        public string TipoOpeElectronica { get { return _tipoOpeElectronica; } set { _tipoOpeElectronica = value; } }
        public byte PorIgv { get { return _porIgv; } set { _porIgv = value; } }
        public int MovimientoDetalleID { get { return _movimientoDetalleID; } set { _movimientoDetalleID = value; } }
        public Int16 CodigoArticulo { get { return _codigoArticulo; } set { _codigoArticulo = value; } }
        public string Descripcion { get { return _descripcion; } set { _descripcion = value; } }
        public Int16 Cantidad { get { return _cantidad; } set { _cantidad = value; } }
        public decimal MonACobrarPrecio { get { return _monACobrarPrecio; } set { _monACobrarPrecio = value; } }
        public decimal PrecioSinIgv { get { return _precioSinIgv; } set { _precioSinIgv = value; } }
        /// <summary>
        /// Setting BaseImponibleDetalle or MontoIgvDetalle does not change BaseImponible or
        /// MontoIgv; any summing of item values across instances is left to the caller.
        /// </summary>
        public decimal BaseImponibleDetalle { get { return _baseImponibleDetalle; } set { _baseImponibleDetalle = value; } }
        public decimal MontoIgvDetalle { get { return _montoIgvDetalle; } set { _montoIgvDetalle = value; } }
        public decimal MontoCobrado { get { return _montoCobrado; } set { _montoCobrado = value; } }
        public string NombreSucursal { get { return _nombreSucursal; } set { _nombreSucursal = value; } }
        public string CodMsgSunat { get { return _codMsgSunat; } set { _codMsgSunat = value; } }
        public string MensajeTransmision { get { return _mensajeTransmision; } set { _mensajeTransmision = value; } }
        public string CodMsgSunatAnula { get { return _codMsgSunatAnula; } set { _codMsgSunatAnula = value; } }
        public string MensajeAnulacion { get { return _mensajeAnulacion; } set { _mensajeAnulacion = value; } }
        public string NroTicketAnula { get { return _nroTicketAnula; } set { _nroTicketAnula = value; } }
        /// <summary>
        /// Returns null when no value was ever assigned.
        /// </summary>
        public string RutaArchivosSunat { get { return _rutaArchivosSunat; } set { _rutaArchivosSunat = value; } }
        #endregion
    }
}
