/*
 * Holds one flat record of fifty-six values as public read-write properties, each backed by a
 * private field of the same type declared at the end of the class. No property validates, converts
 * or derives anything: a getter returns exactly what the matching setter last stored. Callers
 * create an instance with the parameterless constructor and fill it through the setters. The class
 * keeps no state beyond those fields and needs no order of calls.
 */
using System;

namespace TalreNia
{
    public class uspGetIngreso_Result
	{
		/// <summary>
		/// Leaves every field at its default value. The two int properties start at 0, every
		/// nullable value type starts at null, and every string starts at null. An unset value
		/// therefore reads back as null or 0 instead of throwing.
		/// </summary>
		public uspGetIngreso_Result()
		{
		}
		/// <summary>
		/// IngresoID is a non-nullable int, so an instance that was never given one reports 0, and
		/// a reader cannot tell that apart from a stored 0.
		/// </summary>
		public int IngresoID
		{
			get => ingresoID;
			set => ingresoID = value;
		}
		public string TipoFondoID
		{
			get => tipoFondoID;
			set => tipoFondoID = value;
		}
		public string BancoID
		{
			get => bancoID;
			set => bancoID = value;
		}
		/// <summary>
		/// Nullable value types such as this short? keep null separate from 0, so callers can tell
		/// a missing value from a zero one.
		/// </summary>
		public short? MedioPagoID
		{
			get => medioPagoID;
			set => medioPagoID = value;
		}
		public string MonedaID
		{
			get => monedaID;
			set => monedaID = value;
		}
		public decimal? TipoCambio
		{
			get => tipoCambio;
			set => tipoCambio = value;
		}
		public string NroCheque
		{
			get => nroCheque;
			set => nroCheque = value;
		}
		public string TipoIngresoID
		{
			get => tipoIngresoID;
			set => tipoIngresoID = value;
		}
		public short? TipoDocumentoID
		{
			get => tipoDocumentoID;
			set => tipoDocumentoID = value;
		}
		/// <summary>
		/// SerieDoc, NumeroDoc and SerieNumero are stored independently, and setting one does not
		/// update the others. Any agreement between them depends on whoever fills the instance.
		/// </summary>
		public string SerieDoc
		{
			get => serieDoc;
			set => serieDoc = value;
		}
		public string NumeroDoc
		{
			get => numeroDoc;
			set => numeroDoc = value;
		}
		public string SerieNumero
		{
			get => serieNumero;
			set => serieNumero = value;
		}
		public string TipoPersonaID
		{
			get => tipoPersonaID;
			set => tipoPersonaID = value;
		}
		public short? TipoDocumentoCliente
		{
			get => tipoDocumentoCliente;
			set => tipoDocumentoCliente = value;
		}
		public string NroDocumentoCliente
		{
			get => nroDocumentoCliente;
			set => nroDocumentoCliente = value;
		}
		public string EmailCliente
		{
			get => emailCliente;
			set => emailCliente = value;
		}
		public string NombreCliente
		{
			get => nombreCliente;
			set => nombreCliente = value;
		}
		public string DireccionCliente
		{
			get => direccionCliente;
			set => direccionCliente = value;
		}
		public int? PersonaID
		{
			get => personaID;
			set => personaID = value;
		}
		public int? ProveedorClienteID
		{
			get => proveedorClienteID;
			set => proveedorClienteID = value;
		}
		public DateTime? FechaProceso
		{
			get => fechaProceso;
			set => fechaProceso = value;
		}
		public DateTime? FechaDocumento
		{
			get => fechaDocumento;
			set => fechaDocumento = value;
		}
		public DateTime? FechaCancelacion
		{
			get => fechaCancelacion;
			set => fechaCancelacion = value;
		}
		public string EstadoID
		{
			get => estadoID;
			set => estadoID = value;
		}
		public short? CajaID
		{
			get => cajaID;
			set => cajaID = value;
		}
		public string TipoOpeElectronica
		{
			get => tipoOpeElectronica;
			set => tipoOpeElectronica = value;
		}
		/// <summary>
		/// PorIgv is a byte?, so it holds only whole values from 0 to 255, or null; it cannot store
		/// a fractional rate.
		/// </summary>
		public byte? PorIgv
		{
			get => porIgv;
			set => porIgv = value;
		}
		/// <summary>
		/// BaseImponible, MontoIgv and MontoTotal are separate decimal? values with no arithmetic
		/// link in this class. Setting BaseImponible to 100 leaves MontoIgv and MontoTotal
		/// unchanged, so the caller has to keep any sum consistent.
		/// </summary>
		public decimal? BaseImponible
		{
			get => baseImponible;
			set => baseImponible = value;
		}
		public decimal? MontoIgv
		{
			get => montoIgv;
			set => montoIgv = value;
		}
		public decimal? MontoTotal
		{
			get => montoTotal;
			set => montoTotal = value;
		}
		public int? SolicitudID
		{
			get => solicitudID;
			set => solicitudID = value;
		}
		/// <summary>
		/// Electronico is a bool?, which gives it three states: true, false, and null when it has
		/// not been set.
		/// </summary>
		public bool? Electronico
		{
			get => electronico;
			set => electronico = value;
		}
		public string CodMsgSunat
		{
			get => codMsgSunat;
			set => codMsgSunat = value;
		}
		public string CodMsgSunatAnula
		{
			get => codMsgSunatAnula;
			set => codMsgSunatAnula = value;
		}
		public string HashCPE
		{
			get => hashCPE;
			set => hashCPE = value;
		}
		public string HashCDR
		{
			get => hashCDR;
			set => hashCDR = value;
		}
		public string MensajeTransmision
		{
			get => mensajeTransmision;
			set => mensajeTransmision = value;
		}
		public string MensajeAnulacion
		{
			get => mensajeAnulacion;
			set => mensajeAnulacion = value;
		}
		public DateTime? FechaAlta
		{
			get => fechaAlta;
			set => fechaAlta = value;
		}
		public string UsuarioAltaID
		{
			get => usuarioAltaID;
			set => usuarioAltaID = value;
		}
		public string HashCPEAnula
		{
			get => hashCPEAnula;
			set => hashCPEAnula = value;
		}
		public string HashCDRAnula
		{
			get => hashCDRAnula;
			set => hashCDRAnula = value;
		}
		public string NroTicketAnula
		{
			get => nroTicketAnula;
			set => nroTicketAnula = value;
		}
		/// <summary>
		/// IngresoDetalleID is also non-nullable and defaults to 0. Together with IngresoID, it
		/// lets one instance carry both identifiers in the same flat shape.
		/// </summary>
		public int IngresoDetalleID
		{
			get => ingresoDetalleID;
			set => ingresoDetalleID = value;
		}
		public int? PlanPagoID
		{
			get => planPagoID;
			set => planPagoID = value;
		}
		public short? TasaID
		{
			get => tasaID;
			set => tasaID = value;
		}
		public string ConceptoID
		{
			get => conceptoID;
			set => conceptoID = value;
		}
		public short? CuentaID
		{
			get => cuentaID;
			set => cuentaID = value;
		}
		public string NombreCuenta
		{
			get => nombreCuenta;
			set => nombreCuenta = value;
		}
		public string NombreTasa
		{
			get => nombreTasa;
			set => nombreTasa = value;
		}
		/// <summary>
		/// NroCuota is a byte?, so it cannot store values above 255. Assigning a larger int needs
		/// an explicit cast, which wraps in an unchecked context and throws in a checked one.
		/// </summary>
		public byte? NroCuota
		{
			get => nroCuota;
			set => nroCuota = value;
		}
		public string Descripcion
		{
			get => descripcion;
			set => descripcion = value;
		}
		/// <summary>
		/// Cantidad is a short?, so it is limited to the range -32768 through 32767.
		/// </summary>
		public short? Cantidad
		{
			get => cantidad;
			set => cantidad = value;
		}
		public decimal? MonACobrarPrecio
		{
			get => monACobrarPrecio;
			set => monACobrarPrecio = value;
		}
		public decimal? MontoCobrado
		{
			get => montoCobrado;
			set => montoCobrado = value;
		}
		public short? SucursalID
		{
			get => sucursalID;
			set => sucursalID = value;
		}
        /// <summary>
        /// Backing fields, one per property and in the same order as the properties. Each property
        /// reads and writes only its own field, so renaming or retyping a field means changing the
        /// matching property as well.
        /// </summary>
        private int ingresoID;
        private string tipoFondoID;
        private string bancoID;
        private short? medioPagoID;
        private string monedaID;
        private decimal? tipoCambio;
        private string nroCheque;
        private string tipoIngresoID;
        private short? tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        private string serieNumero;
        private string tipoPersonaID;
        private short? tipoDocumentoCliente;
        private string nroDocumentoCliente;
        private string emailCliente;
        private string nombreCliente;
        private string direccionCliente;
        private int? personaID;
        private int? proveedorClienteID;
        private DateTime? fechaProceso;
        private DateTime? fechaDocumento;
        private DateTime? fechaCancelacion;
        private string estadoID;
        private short? cajaID;
        private string tipoOpeElectronica;
        private byte? porIgv;
        private decimal? baseImponible;
        private decimal? montoIgv;
        private decimal? montoTotal;
        private int? solicitudID;
        private bool? electronico;
        private string codMsgSunat;
        private string codMsgSunatAnula;
        private string hashCPE;
        private string hashCDR;
        private string mensajeTransmision;
        private string mensajeAnulacion;
        private DateTime? fechaAlta;
        private string usuarioAltaID;
        private string hashCPEAnula;
        private string hashCDRAnula;
        private string nroTicketAnula;
        private int ingresoDetalleID;
        private int? planPagoID;
        private short? tasaID;
        private string conceptoID;
        private short? cuentaID;
        private string nombreCuenta;
        private string nombreTasa;
        private byte? nroCuota;
        private string descripcion;
        private short? cantidad;
        private decimal? monACobrarPrecio;
        private decimal? montoCobrado;
        private short? sucursalID;
	}
}
