/*
 * Holds one flat set of values for an Ingreso record: identifiers, document series and number,
 * client data, dates, amounts, transmission and cancellation results, and line fields such as
 * quantity and charged amount. Each public property reads and writes its own private field
 * directly, with no validation, conversion or derived value, so whatever a caller assigns is
 * returned unchanged. A new instance starts with every field at its language default: null
 * strings, zero numbers, false for Electronico and DateTime.MinValue for the dates. Callers can
 * set the properties in any order, because no property reads another.
 */
using System;

namespace PeldeZa
{

    /// <summary>
    /// Plain mutable class with no base type or interfaces, so equality is by reference: two
    /// instances with identical field values are still unequal under == and Equals.
    /// </summary>
    public class ENTGetIngreso_Result
    {

        /// <summary>
        /// Backing fields carry a triple-underscore prefix to keep them apart from the public
        /// properties of the same name; since every setter is a plain assignment, writing a field
        /// directly inside the class has the same effect as using its setter.
        /// </summary>
        private int ___IngresoID;
        private string ___TipoFondoID;
        private string ___BancoID;
        private short ___MedioPagoID;
        private string ___MonedaID;
        /// <summary>
        /// Held as decimal, so a value such as 3.725 keeps its exact decimal digits with no binary
        /// rounding; the default is 0, not 1, so any product with an unset TipoCambio is 0.
        /// </summary>
        private decimal ___TipoCambio;
        private string ___NroCheque;
        private string ___TipoIngresoID;
        private short ___TipoDocumentoID;
        private string ___SerieDoc;
        private string ___NumeroDoc;
        /// <summary>
        /// Stored independently of SerieDoc and NumeroDoc; nothing here builds it from them, so
        /// setting those two leaves this one as it was.
        /// </summary>
        private string ___SerieNumero;
        private string ___TipoPersonaID;
        private short ___TipoDocumentoCliente;
        private string ___NroDocumentoCliente;
        private string ___EmailCliente;
        private string ___NombreCliente;
        private string ___DireccionCliente;
        private int ___PersonaID;
        private int ___ProveedorClienteID;
        /// <summary>
        /// These dates are non-nullable DateTime: an unset date reads as DateTime.MinValue (year
        /// 1), not null, so a check for a missing date has to compare against that value.
        /// </summary>
        private System.DateTime ___FechaProceso;
        private System.DateTime ___FechaDocumento;
        private System.DateTime ___FechaCancelacion;
        private string ___EstadoID;
        private short ___CajaID;
        private string ___TipoOpeElectronica;
        /// <summary>
        /// A byte holds only whole numbers from 0 to 255, so 18 fits but 18.5 cannot be stored;
        /// assigning a larger int needs an explicit cast, which wraps in an unchecked context (300
        /// becomes 44).
        /// </summary>
        private byte ___PorIgv;
        /// <summary>
        /// The three amounts are stored side by side and never checked against each other, so 100,
        /// 18 and 118 are kept just as readily as any inconsistent triple.
        /// </summary>
        private decimal ___BaseImponible;
        private decimal ___MontoIgv;
        private decimal ___MontoTotal;
        private int ___SolicitudID;
        /// <summary>
        /// Defaults to false, so an instance built without setting it reads as not Electronico.
        /// </summary>
        private bool ___Electronico;
        private string ___CodMsgSunat;
        private string ___CodMsgSunatAnula;
        private string ___HashCPE;
        private string ___HashCDR;
        private string ___MensajeTransmision;
        private string ___MensajeAnulacion;
        private System.DateTime ___FechaAlta;
        private string ___UsuarioAltaID;
        private string ___HashCPEAnula;
        private string ___HashCDRAnula;
        private string ___NroTicketAnula;
        /// <summary>
        /// IngresoID and IngresoDetalleID are independent int fields and the class keeps no
        /// collection, so one instance carries exactly one IngresoDetalleID.
        /// </summary>
        private int ___IngresoDetalleID;
        private int ___PlanPagoID;
        private short ___TasaID;
        private string ___ConceptoID;
        private short ___CuentaID;
        private string ___NombreCuenta;
        private string ___NombreTasa;
        /// <summary>
        /// Byte range again: NroCuota can only be 0 to 255.
        /// </summary>
        private byte ___NroCuota;
        private string ___Descripcion;
        /// <summary>
        /// A short accepts -32768 to 32767, including zero and negatives; no setter rejects them.
        /// </summary>
        private short ___Cantidad;
        /// <summary>
        /// Neither amount is derived from Cantidad: nothing multiplies Cantidad by
        /// MonACobrarPrecio, so any line total must be computed by the caller.
        /// </summary>
        private decimal ___MonACobrarPrecio;
        private decimal ___MontoCobrado;
        private short ___SucursalID;

        /// <summary>
        /// The parameterless constructor assigns nothing, which lets object initializers create an
        /// instance and then set properties one by one.
        /// </summary>
        public ENTGetIngreso_Result() { }

        /// <summary>
        /// Accepts any int; zero is also the unset default, so an unset IngresoID and one set to 0
        /// cannot be told apart.
        /// </summary>
        public int IngresoID
        {
            get { return ___IngresoID; }
            set { ___IngresoID = value; }
        }

        /// <summary>
        /// Like every string property here, an unset value is null rather than empty, so readers
        /// must handle null.
        /// </summary>
        public string TipoFondoID
        {
            get { return ___TipoFondoID; }
            set { ___TipoFondoID = value; }
        }

        public string BancoID
        {
            get { return ___BancoID; }
            set { ___BancoID = value; }
        }

        /// <summary>
        /// short-typed IDs such as this one need an explicit cast when assigned from an int
        /// expression.
        /// </summary>
        public short MedioPagoID
        {
            get { return ___MedioPagoID; }
            set { ___MedioPagoID = value; }
        }

        public string MonedaID
        {
            get { return ___MonedaID; }
            set { ___MonedaID = value; }
        }

        public decimal TipoCambio
        {
            get { return ___TipoCambio; }
            set { ___TipoCambio = value; }
        }

        public string NroCheque
        {
            get { return ___NroCheque; }
            set { ___NroCheque = value; }
        }

        public string TipoIngresoID
        {
            get { return ___TipoIngresoID; }
            set { ___TipoIngresoID = value; }
        }

        public short TipoDocumentoID
        {
            get { return ___TipoDocumentoID; }
            set { ___TipoDocumentoID = value; }
        }

        public string SerieDoc
        {
            get { return ___SerieDoc; }
            set { ___SerieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return ___NumeroDoc; }
            set { ___NumeroDoc = value; }
        }

        public string SerieNumero
        {
            get { return ___SerieNumero; }
            set { ___SerieNumero = value; }
        }

        public string TipoPersonaID
        {
            get { return ___TipoPersonaID; }
            set { ___TipoPersonaID = value; }
        }

        public short TipoDocumentoCliente
        {
            get { return ___TipoDocumentoCliente; }
            set { ___TipoDocumentoCliente = value; }
        }

        public string NroDocumentoCliente
        {
            get { return ___NroDocumentoCliente; }
            set { ___NroDocumentoCliente = value; }
        }

        public string EmailCliente
        {
            get { return ___EmailCliente; }
            set { ___EmailCliente = value; }
        }

        public string NombreCliente
        {
            get { return ___NombreCliente; }
            set { ___NombreCliente = value; }
        }

        public string DireccionCliente
        {
            get { return ___DireccionCliente; }
            set { ___DireccionCliente = value; }
        }

        public int PersonaID
        {
            get { return ___PersonaID; }
            set { ___PersonaID = value; }
        }

        public int ProveedorClienteID
        {
            get { return ___ProveedorClienteID; }
            set { ___ProveedorClienteID = value; }
        }

        public System.DateTime FechaProceso
        {
            get { return ___FechaProceso; }
            set { ___FechaProceso = value; }
        }

        public System.DateTime FechaDocumento
        {
            get { return ___FechaDocumento; }
            set { ___FechaDocumento = value; }
        }

        public System.DateTime FechaCancelacion
        {
            get { return ___FechaCancelacion; }
            set { ___FechaCancelacion = value; }
        }

        public string EstadoID
        {
            get { return ___EstadoID; }
            set { ___EstadoID = value; }
        }

        public short CajaID
        {
            get { return ___CajaID; }
            set { ___CajaID = value; }
        }

        public string TipoOpeElectronica
        {
            get { return ___TipoOpeElectronica; }
            set { ___TipoOpeElectronica = value; }
        }

        /// <summary>
        /// Returns the stored byte as is; no percentage or fraction is computed from it.
        /// </summary>
        public byte PorIgv
        {
            get { return ___PorIgv; }
            set { ___PorIgv = value; }
        }

        public decimal BaseImponible
        {
            get { return ___BaseImponible; }
            set { ___BaseImponible = value; }
        }

        public decimal MontoIgv
        {
            get { return ___MontoIgv; }
            set { ___MontoIgv = value; }
        }

        public decimal MontoTotal
        {
            get { return ___MontoTotal; }
            set { ___MontoTotal = value; }
        }

        public int SolicitudID
        {
            get { return ___SolicitudID; }
            set { ___SolicitudID = value; }
        }

        /// <summary>
        /// A plain flag with no link to CodMsgSunat or the hash fields; setting it does not change
        /// them.
        /// </summary>
        public bool Electronico
        {
            get { return ___Electronico; }
            set { ___Electronico = value; }
        }

        public string CodMsgSunat
        {
            get { return ___CodMsgSunat; }
            set { ___CodMsgSunat = value; }
        }

        public string CodMsgSunatAnula
        {
            get { return ___CodMsgSunatAnula; }
            set { ___CodMsgSunatAnula = value; }
        }

        public string HashCPE
        {
            get { return ___HashCPE; }
            set { ___HashCPE = value; }
        }

        public string HashCDR
        {
            get { return ___HashCDR; }
            set { ___HashCDR = value; }
        }

        public string MensajeTransmision
        {
            get { return ___MensajeTransmision; }
            set { ___MensajeTransmision = value; }
        }

        public string MensajeAnulacion
        {
            get { return ___MensajeAnulacion; }
            set { ___MensajeAnulacion = value; }
        }


        /// <summary>
        /// FechaAlta has the same MinValue default as the other dates.
        /// </summary>
        public System.DateTime FechaAlta
        {
            get { return ___FechaAlta; }
            set { ___FechaAlta = value; }
        }

        public string UsuarioAltaID
        {
            get { return ___UsuarioAltaID; }
            set { ___UsuarioAltaID = value; }
        }

        public string HashCPEAnula
        {
            get { return ___HashCPEAnula; }
            set { ___HashCPEAnula = value; }
        }

        public string HashCDRAnula
        {
            get { return ___HashCDRAnula; }
            set { ___HashCDRAnula = value; }
        }

        public string NroTicketAnula
        {
            get { return ___NroTicketAnula; }
            set { ___NroTicketAnula = value; }
        }

        public int IngresoDetalleID
        {
            get { return ___IngresoDetalleID; }
            set { ___IngresoDetalleID = value; }
        }

        public int PlanPagoID
        {
            get { return ___PlanPagoID; }
            set { ___PlanPagoID = value; }
        }

        public short TasaID
        {
            get { return ___TasaID; }
            set { ___TasaID = value; }
        }

        public string ConceptoID
        {
            get { return ___ConceptoID; }
            set { ___ConceptoID = value; }
        }

        public short CuentaID
        {
            get { return ___CuentaID; }
            set { ___CuentaID = value; }
        }

        public string NombreCuenta
        {
            get { return ___NombreCuenta; }
            set { ___NombreCuenta = value; }
        }

        public string NombreTasa
        {
            get { return ___NombreTasa; }
            set { ___NombreTasa = value; }
        }

        public byte NroCuota
        {
            get { return ___NroCuota; }
            set { ___NroCuota = value; }
        }

        public string Descripcion
        {
            get { return ___Descripcion; }
            set { ___Descripcion = value; }
        }

        public short Cantidad
        {
            get { return ___Cantidad; }
            set { ___Cantidad = value; }
        }

        public decimal MonACobrarPrecio
        {
            get { return ___MonACobrarPrecio; }
            set { ___MonACobrarPrecio = value; }
        }

        public decimal MontoCobrado
        {
            get { return ___MontoCobrado; }
            set { ___MontoCobrado = value; }
        }

        /// <summary>
        /// A short like CajaID and TasaID, so assigning an int value also needs a cast.
        /// </summary>
        public short SucursalID
        {
            get { return ___SucursalID; }
            set { ___SucursalID = value; }
        }
    }
}
