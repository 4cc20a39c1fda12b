/*
 * Holds one flat record of values about an income entry and its item-level data. It has no
 * behaviour beyond storing and returning those values. Each private field backs exactly one public
 * property of the same type, and that property reads and writes the field directly, with no
 * validation, conversion or change notification. Nothing is computed here, so amounts such as
 * BaseImponible, MontoIgv and MontoTotal are only as consistent as whoever sets them.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// There are no collection fields, so identifiers such as IngresoDetalleID and PlanPagoID sit
    /// beside IngresoID on the same object. Holding several items therefore takes several
    /// instances, each repeating the shared values.
    /// </summary>
    public class uspGetIngreso
    {
        #region Atributos
        /// <summary>
        /// Int32 fields start at 0 on a new instance, so this class alone cannot tell an unset
        /// identifier from one that was set to 0.
        /// </summary>
        private int _ingresoID;
        private string _tipoFondoID;
        private string _bancoID;
        /// <summary>
        /// Int16 fields hold -32768 to 32767. Assigning from an int needs an explicit cast, and in
        /// an unchecked context 40000 becomes -25536.
        /// </summary>
        private Int16 _medioPagoID;
        private string _monedaID;
        /// <summary>
        /// Decimal keeps base-10 digits exactly, so a rate of 3.75 times 100 gives exactly 375. The
        /// default is 0, so multiplying by a rate that was never set yields 0.
        /// </summary>
        private Decimal _tipoCambio;
        private string _nroCheque;
        private string _tipoIngresoID;
        private Int16 _tipoDocumentoID;
        private string _serieDoc;
        private string _numeroDoc;
        private string _serieNumero;
        private string _tipoPersonaID;
        private Int16 _tipoDocumentoCliente;
        private string _nroDocumentoCliente;
        /// <summary>
        /// String fields start as null, not empty. Calling a member such as Trim on NombreCliente
        /// or a similar value before it is assigned throws NullReferenceException.
        /// </summary>
        private string _emailCliente;
        private string _nombreCliente;
        private string _direccionCliente;
        private int _personaID;
        private int _proveedorClienteID;
        /// <summary>
        /// DateTime is a value type and starts as DateTime.MinValue, not null. Detecting a missing
        /// date means comparing against that value, since no nullable alternative is offered here.
        /// </summary>
        private DateTime _fechaProceso;
        private DateTime _fechaDocumento;
        private DateTime _fechaCancelacion;
        private string _estadoID;
        private Int16 _cajaID;
        private string _tipoOpeElectronica;
        /// <summary>
        /// A byte holds whole numbers from 0 to 255, so a percentage of 18 fits but 18.5 cannot be
        /// stored.
        /// </summary>
        private byte _porIgv;
        private Decimal _baseImponible;
        private Decimal _montoIgv;
        private Decimal _montoTotal;
        private int _solicitudID;
        /// <summary>
        /// Starts false on a new instance, so an object that was never set reads the same as one
        /// explicitly set to false.
        /// </summary>
        private bool _electronico;
        private string _codMsgSunat;
        private string _codMsgSunatAnula;
        private string _hashCPE;
        private string _hashCDR;
        private string _mensajeTransmision;
        private string _mensajeAnulacion;
        private DateTime _fechaAlta;
        private string _usuarioAltaID;
        private string _hashCPEAnula;
        private string _hashCDRAnula;
        private string _nroTicketAnula;
        private int _ingresoDetalleID;
        private int _planPagoID;
        private Int16 _tasaID;
        private string _conceptoID;
        private Int16 _cuentaID;
        private string _nombreCuenta;
        private string _nombreTasa;
        /// <summary>
        /// Limited to 0 to 255 like PorIgv; a value of 256 needs a cast and wraps to 0 in an
        /// unchecked context.
        /// </summary>
        private byte _nroCuota;
        private string _descripcion;
        /// <summary>
        /// Cantidad is Int16 while the amounts below are decimal, so multiplying it by
        /// MonACobrarPrecio promotes the result to decimal. For example, 3 times 12.50 gives 37.50.
        /// </summary>
        private Int16 _cantidad;
        private Decimal _monACobrarPrecio;
        private Decimal _montoCobrado;
        private Int16 _sucursalID;
        #endregion

        /// <summary>
        /// Sets nothing itself: every field keeps its type default until a property setter runs,
        /// which is what object initializers on this type depend on.
        /// </summary>
        public uspGetIngreso() { }

        #region Propiedades
        /// <summary>
        /// Each property below passes straight through to its backing field. The setter stores
        /// whatever it is given, including null strings or negative amounts, and the getter returns
        /// it unchanged.
        /// </summary>
        public int IngresoID { get { return _ingresoID; } set { _ingresoID = value; } }
        public string TipoFondoID { get { return _tipoFondoID; } set { _tipoFondoID = value; } }
        public string BancoID { get { return _bancoID; } set { _bancoID = value; } }
        public Int16 MedioPagoID { get { return _medioPagoID; } set { _medioPagoID = value; } }
        public string MonedaID { get { return _monedaID; } set { _monedaID = value; } }
        public Decimal TipoCambio { get { return _tipoCambio; } set { _tipoCambio = value; } }
        public string NroCheque { get { return _nroCheque; } set { _nroCheque = value; } }
        public string TipoIngresoID { get { return _tipoIngresoID; } set { _tipoIngresoID = value; } }
        public Int16 TipoDocumentoID { get { return _tipoDocumentoID; } set { _tipoDocumentoID = value; } }
        public string SerieDoc { get { return _serieDoc; } set { _serieDoc = value; } }
        public string NumeroDoc { get { return _numeroDoc; } set { _numeroDoc = value; } }
        public string SerieNumero { get { return _serieNumero; } set { _serieNumero = value; } }
        public string TipoPersonaID { get { return _tipoPersonaID; } set { _tipoPersonaID = value; } }
        public Int16 TipoDocumentoCliente { get { return _tipoDocumentoCliente; } set { _tipoDocumentoCliente = value; } }
        public string NroDocumentoCliente { get { return _nroDocumentoCliente; } set { _nroDocumentoCliente = value; } }
        public string EmailCliente { get { return _emailCliente; } set { _emailCliente = value; } }
        public string NombreCliente { get { return _nombreCliente; } set { _nombreCliente = value; } }
        public string DireccionCliente { get { return _direccionCliente; } set { _direccionCliente = value; } }
        public int PersonaID { get { return _personaID; } set { _personaID = value; } }
        public int ProveedorClienteID { get { return _proveedorClienteID; } set { _proveedorClienteID = value; } }
        public DateTime FechaProceso { get { return _fechaProceso; } set { _fechaProceso = value; } }
        public DateTime FechaDocumento { get { return _fechaDocumento; } set { _fechaDocumento = value; } }
        public DateTime FechaCancelacion { get { return _fechaCancelacion; } set { _fechaCancelacion = value; } }
        public string EstadoID { get { return _estadoID; } set { _estadoID = value; } }
        public Int16 CajaID { get { return _cajaID; } set { _cajaID = value; } }
        public string TipoOpeElectronica { get { return _tipoOpeElectronica; } set { _tipoOpeElectronica = value; } }
        public byte PorIgv { get { return _porIgv; } set { _porIgv = value; } }
        /// <summary>
        /// No relation between PorIgv, BaseImponible, MontoIgv and MontoTotal is enforced. Setting
        /// BaseImponible to 100 with PorIgv 18 leaves MontoIgv and MontoTotal at whatever they held
        /// before.
        /// </summary>
        public Decimal BaseImponible { get { return _baseImponible; } set { _baseImponible = value; } }
        public Decimal MontoIgv { get { return _montoIgv; } set { _montoIgv = value; } }
        public Decimal MontoTotal { get { return _montoTotal; } set { _montoTotal = value; } }
        public int SolicitudID { get { return _solicitudID; } set { _solicitudID = value; } }
        public bool Electronico { get { return _electronico; } set { _electronico = value; } }
        public string CodMsgSunat { get { return _codMsgSunat; } set { _codMsgSunat = value; } }
        public string CodMsgSunatAnula { get { return _codMsgSunatAnula; } set { _codMsgSunatAnula = value; } }
        public string HashCPE { get { return _hashCPE; } set { _hashCPE = value; } }
        public string HashCDR { get { return _hashCDR; } set { _hashCDR = value; } }
        public string MensajeTransmision { get { return _mensajeTransmision; } set { _mensajeTransmision = value; } }
        public string MensajeAnulacion { get { return _mensajeAnulacion; } set { _mensajeAnulacion = value; } }
        public DateTime FechaAlta { get { return _fechaAlta; } set { _fechaAlta = value; } }
        public string UsuarioAltaID { get { return _usuarioAltaID; } set { _usuarioAltaID = value; } }
        public string HashCPEAnula { get { return _hashCPEAnula; } set { _hashCPEAnula = value; } }
        public string HashCDRAnula { get { return _hashCDRAnula; } set { _hashCDRAnula = value; } }
        public string NroTicketAnula { get { return _nroTicketAnula; } set { _nroTicketAnula = value; } }
        public int IngresoDetalleID { get { return _ingresoDetalleID; } set { _ingresoDetalleID = value; } }
        public int PlanPagoID { get { return _planPagoID; } set { _planPagoID = value; } }
        public Int16 TasaID { get { return _tasaID; } set { _tasaID = value; } }
        public string ConceptoID { get { return _conceptoID; } set { _conceptoID = value; } }
        public Int16 CuentaID { get { return _cuentaID; } set { _cuentaID = value; } }
        public string NombreCuenta { get { return _nombreCuenta; } set { _nombreCuenta = value; } }
        public string NombreTasa { get { return _nombreTasa; } set { _nombreTasa = value; } }
        public byte NroCuota { get { return _nroCuota; } set { _nroCuota = value; } }
        public string Descripcion { get { return _descripcion; } set { _descripcion = value; } }
        public Int16 Cantidad { get { return _cantidad; } set { _cantidad = value; } }
        /// <summary>
        /// MonACobrarPrecio and MontoCobrado are independent values, with no check that one equals
        /// or exceeds the other.
        /// </summary>
        public Decimal MonACobrarPrecio { get { return _monACobrarPrecio; } set { _monACobrarPrecio = value; } }
        public Decimal MontoCobrado { get { return _montoCobrado; } set { _montoCobrado = value; } }
        public Int16 SucursalID { get { return _sucursalID; } set { _sucursalID = value; } }
        #endregion
    }
}
