/*
 * Holds the values of one income ticket in one flat, mutable object, with no logic of its own.
 * Document-level values such as dates, amounts, series and number, customer, payment means and
 * currency sit beside line-level values such as IngresoDetalleID, Cantidad, MonACobrarPrecio and
 * MontoCobrado. Each property only reads or writes its private backing field. Nothing is
 * validated, derived or kept consistent between fields, so whoever fills the object decides every
 * value. Properties can be set in any order, and an unset property keeps its type's default.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Reporte de Ticket de Ingreso (GET BOLETA)
    /// </summary>
    public class uspGetBoletaIngreso
    {

        #region Propiedades

        /// <summary>
        /// Defaults to 0, so an instance that was never filled cannot be told apart from one whose
        /// IngresoID was set to 0.
        /// </summary>
        private int _ingresoID;
        public int IngresoID
        {
            get { return _ingresoID; }
            set { _ingresoID = value; }
        }

        /// <summary>
        /// Non-nullable DateTime: if it is never assigned it reads as DateTime.MinValue rather than
        /// null, and callers must treat that value as "no date".
        /// </summary>
        private System.DateTime _fechaProceso;
        public System.DateTime FechaProceso
        {
            get { return _fechaProceso; }
            set { _fechaProceso = value; }
        }

        private System.DateTime _fechaDocumento;
        public System.DateTime FechaDocumento
        {
            get { return _fechaDocumento; }
            set { _fechaDocumento = value; }
        }

        /// <summary>
        /// An uncancelled ticket can only be shown here as DateTime.MinValue or some chosen value,
        /// because this field cannot hold null, unlike FechaDocumentoNC.
        /// </summary>
        private System.DateTime _fechaCancelacion;
        public System.DateTime FechaCancelacion
        {
            get { return _fechaCancelacion; }
            set { _fechaCancelacion = value; }
        }

        /// <summary>
        /// Decimal amounts start at 0m, and the setter stores any value, including negative ones,
        /// without rounding.
        /// </summary>
        private decimal _baseImponible;
        public decimal BaseImponible
        {
            get { return _baseImponible; }
            set { _baseImponible = value; }
        }

        private decimal _montoIgv;
        public decimal MontoIgv
        {
            get { return _montoIgv; }
            set { _montoIgv = value; }
        }

        /// <summary>
        /// Nothing here computes this from BaseImponible and MontoIgv. If BaseImponible is set to
        /// 100 and MontoIgv to 18, MontoTotal still reads 0 until it is assigned itself.
        /// </summary>
        private decimal _montoTotal;
        public decimal MontoTotal
        {
            get { return _montoTotal; }
            set { _montoTotal = value; }
        }

        private string _serieDoc;
        public string SerieDoc
        {
            get { return _serieDoc; }
            set { _serieDoc = value; }
        }

        private string _numeroDoc;
        public string NumeroDoc
        {
            get { return _numeroDoc; }
            set { _numeroDoc = value; }
        }

        /// <summary>
        /// Kept apart from SerieDoc and NumeroDoc: setting either of those leaves SerieNumero
        /// unchanged, so all three must be set together to agree.
        /// </summary>
        private string _serieNumero;
        public string SerieNumero
        {
            get { return _serieNumero; }
            set { _serieNumero = value; }
        }

        /// <summary>
        /// Holds a short code, while DescripcionDocumento is a separate string. Changing one does
        /// not look up or update the other.
        /// </summary>
        private short _tipoDocumentoID;
        public short TipoDocumentoID
        {
            get { return _tipoDocumentoID; }
            set { _tipoDocumentoID = value; }
        }

        private string _descripcionDocumento;
        public string DescripcionDocumento
        {
            get { return _descripcionDocumento; }
            set { _descripcionDocumento = value; }
        }

        private string _estadoDocumento;
        public string EstadoDocumento
        {
            get { return _estadoDocumento; }
            set { _estadoDocumento = value; }
        }

        /// <summary>
        /// A string, whereas PersonaID is an int, so the two identifiers are compared and stored
        /// differently.
        /// </summary>
        private string _tipoPersonaID;
        public string TipoPersonaID
        {
            get { return _tipoPersonaID; }
            set { _tipoPersonaID = value; }
        }

        private int _personaID;
        public int PersonaID
        {
            get { return _personaID; }
            set { _personaID = value; }
        }

        private string _codigoAlumno;
        public string CodigoAlumno
        {
            get { return _codigoAlumno; }
            set { _codigoAlumno = value; }
        }

        /// <summary>
        /// TipoDocumentoCliente and NroDocumentoCliente are independent. The number is a string, so
        /// leading zeros and letters are kept as given.
        /// </summary>
        private short _tipoDocumentoCliente;
        public short TipoDocumentoCliente
        {
            get { return _tipoDocumentoCliente; }
            set { _tipoDocumentoCliente = value; }
        }

        private string _nroDocumentoCliente;
        public string NroDocumentoCliente
        {
            get { return _nroDocumentoCliente; }
            set { _nroDocumentoCliente = value; }
        }

        private string _nombrePersona;
        public string NombrePersona
        {
            get { return _nombrePersona; }
            set { _nombrePersona = value; }
        }

        private string _direccionCliente;
        public string DireccionCliente
        {
            get { return _direccionCliente; }
            set { _direccionCliente = value; }
        }

        private string _tipoFondoID;
        public string TipoFondoID
        {
            get { return _tipoFondoID; }
            set { _tipoFondoID = value; }
        }

        private short _cajaID;
        public short CajaID
        {
            get { return _cajaID; }
            set { _cajaID = value; }
        }

        private string _bancoID;
        public string BancoID
        {
            get { return _bancoID; }
            set { _bancoID = value; }
        }

        private short _cuentaBancoID;
        public short CuentaBancoID
        {
            get { return _cuentaBancoID; }
            set { _cuentaBancoID = value; }
        }

        private string _cuentaBancoNro;
        public string CuentaBancoNro
        {
            get { return _cuentaBancoNro; }
            set { _cuentaBancoNro = value; }
        }

        private short _medioPagoID;
        public short MedioPagoID
        {
            get { return _medioPagoID; }
            set { _medioPagoID = value; }
        }

        private string _monedaID;
        public string MonedaID
        {
            get { return _monedaID; }
            set { _monedaID = value; }
        }

        /// <summary>
        /// Defaults to 0m. No amount in this object is converted with it; it is only carried
        /// alongside MonedaID.
        /// </summary>
        private decimal _tipoCambio;
        public decimal TipoCambio
        {
            get { return _tipoCambio; }
            set { _tipoCambio = value; }
        }

        private string _nroCheque;
        public string NroCheque
        {
            get { return _nroCheque; }
            set { _nroCheque = value; }
        }

        private string _tipoIngresoID;
        public string TipoIngresoID
        {
            get { return _tipoIngresoID; }
            set { _tipoIngresoID = value; }
        }

        private string _estadoID;
        public string EstadoID
        {
            get { return _estadoID; }
            set { _estadoID = value; }
        }

        private short _sucursalID;
        public short SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        private string _hashCDR;
        public string HashCDR
        {
            get { return _hashCDR; }
            set { _hashCDR = value; }
        }

        private string _tipoOpeElectronica;
        public string TipoOpeElectronica
        {
            get { return _tipoOpeElectronica; }
            set { _tipoOpeElectronica = value; }
        }

        /// <summary>
        /// Defaults to false until it is assigned, whatever HashCDR or TipoOpeElectronica hold.
        /// </summary>
        private bool _electronico;
        public bool Electronico
        {
            get { return _electronico; }
            set { _electronico = value; }
        }

        /// <summary>
        /// A byte holds only 0 to 255. Assigning (byte)300 in an unchecked context stores 44 (300 -
        /// 256), so larger values must be range-checked before the cast.
        /// </summary>
        private byte _porIgvCabe;
        public byte PorIgvCabe
        {
            get { return _porIgvCabe; }
            set { _porIgvCabe = value; }
        }

        private string _nroDocRef;
        public string NroDocRef
        {
            get { return _nroDocRef; }
            set { _nroDocRef = value; }
        }

        /// <summary>
        /// The line-level fields start here. Each instance carries a single IngresoDetalleID, so
        /// one object describes one line together with the document values above.
        /// </summary>
        private int _ingresoDetalleID;
        public int IngresoDetalleID
        {
            get { return _ingresoDetalleID; }
            set { _ingresoDetalleID = value; }
        }

        private int _planPagoID;
        public int PlanPagoID
        {
            get { return _planPagoID; }
            set { _planPagoID = value; }
        }

        private short _tasaID;
        public short TasaID
        {
            get { return _tasaID; }
            set { _tasaID = value; }
        }

        private string _descriMoneda;
        public string DescriMoneda
        {
            get { return _descriMoneda; }
            set { _descriMoneda = value; }
        }

        /// <summary>
        /// Stored as given and not regenerated when MontoTotal changes, so the text and the number
        /// can differ if only one is updated.
        /// </summary>
        private string _montoTotalLetras;
        public string MontoTotalLetras
        {
            get { return _montoTotalLetras; }
            set { _montoTotalLetras = value; }
        }

        private byte _tipoTasaID;
        public byte TipoTasaID
        {
            get { return _tipoTasaID; }
            set { _tipoTasaID = value; }
        }

        private string _conceptoID;
        public string ConceptoID
        {
            get { return _conceptoID; }
            set { _conceptoID = value; }
        }

        private short _cuentaID;
        public short CuentaID
        {
            get { return _cuentaID; }
            set { _cuentaID = value; }
        }

        /// <summary>
        /// A byte, so a value over 255 cannot be stored here without wrapping or a checked-cast
        /// exception.
        /// </summary>
        private byte _nroCuota;
        public byte NroCuota
        {
            get { return _nroCuota; }
            set { _nroCuota = value; }
        }

        private string _descripcion;
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// A short, with a maximum of 32767. Nothing multiplies it by MonACobrarPrecio or compares
        /// the result with MontoCobrado; each of the three values is set on its own.
        /// </summary>
        private short _cantidad;
        public short Cantidad
        {
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        private decimal _monACobrarPrecio;
        public decimal MonACobrarPrecio
        {
            get { return _monACobrarPrecio; }
            set { _monACobrarPrecio = value; }
        }

        private decimal _montoCobrado;
        public decimal MontoCobrado
        {
            get { return _montoCobrado; }
            set { _montoCobrado = value; }
        }

        private string _nombreSucursal;
        public string NombreSucursal
        {
            get { return _nombreSucursal; }
            set { _nombreSucursal = value; }
        }

        /// <summary>
        /// The only nullable date in this class: it reads null (HasValue false) until assigned, so
        /// "no date" needs no sentinel value here.
        /// </summary>
        private Nullable<System.DateTime> _fechaDocumentoNC;
        public Nullable<System.DateTime> FechaDocumentoNC
        {
            get { return _fechaDocumentoNC; }
            set { _fechaDocumentoNC = value; }
        }

        private string _usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return _usuarioAltaID; }
            set { _usuarioAltaID = value; }
        }

        #endregion

        #region Miembros Adicionales

        /// <summary>
        /// Kept outside the data region. It defaults to false and is not tied to any other field,
        /// so it only holds whatever selection state a caller sets.
        /// </summary>
        private bool _seleccionado;
        public bool Seleccionado
        {
            get { return _seleccionado; }
            set { _seleccionado = value; }
        }

        #endregion

    }
}
