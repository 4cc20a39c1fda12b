/*
 * Holds one flat record of forty-four values as public read-write properties, each passing
 * straight through to a private field of the same type declared after the properties. Nothing is
 * computed, validated or cross-checked, and a getter returns whatever its setter last stored. An
 * instance is filled one field at a time after the parameterless constructor runs.
 */
using System;

namespace TalreNia
{
	public class uspGetIngresosDetallados_Result
	{
		/// <summary>
		/// Leaves every field at its default: IngresoID starts at 0, and every nullable value and
		/// string starts at null.
		/// </summary>
		public uspGetIngresosDetallados_Result()
		{
		}
		/// <summary>
		/// IngresoID is the only non-nullable value here, so an unassigned instance reports 0 and
		/// never null.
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
		public string MonedaID
		{
			get => monedaID;
			set => monedaID = value;
		}
		public string TipoIngresoID
		{
			get => tipoIngresoID;
			set => tipoIngresoID = value;
		}
		public string BancoID
		{
			get => bancoID;
			set => bancoID = value;
		}
		public short? CuentaBancoID
		{
			get => cuentaBancoID;
			set => cuentaBancoID = value;
		}
		/// <summary>
		/// TipoTarjetaID is a byte?, so it holds null or a whole number from 0 to 255.
		/// </summary>
		public byte? TipoTarjetaID
		{
			get => tipoTarjetaID;
			set => tipoTarjetaID = value;
		}
		public short? CajaID
		{
			get => cajaID;
			set => cajaID = value;
		}
		public string NombreCaja
		{
			get => nombreCaja;
			set => nombreCaja = value;
		}
		public short? TipoDocumentoID
		{
			get => tipoDocumentoID;
			set => tipoDocumentoID = value;
		}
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
		/// <summary>
		/// NroDocumento is stored apart from SerieDoc and NumeroDoc, and nothing here builds it
		/// from them. The three values can disagree if the instance is filled inconsistently.
		/// </summary>
		public string NroDocumento
		{
			get => nroDocumento;
			set => nroDocumento = value;
		}
		public DateTime? FechaCobranza
		{
			get => fechaCobranza;
			set => fechaCobranza = value;
		}
		public DateTime? FechaDocumento
		{
			get => fechaDocumento;
			set => fechaDocumento = value;
		}
		public string DescriMoneda
		{
			get => descriMoneda;
			set => descriMoneda = value;
		}
		public int? PersonaID
		{
			get => personaID;
			set => personaID = value;
		}
		public string NombresCompletos
		{
			get => nombresCompletos;
			set => nombresCompletos = value;
		}
		public string Descripcion
		{
			get => descripcion;
			set => descripcion = value;
		}
		/// <summary>
		/// MontoPagado is a decimal?, so a missing amount reads as null, which is different from a
		/// payment of 0.
		/// </summary>
		public decimal? MontoPagado
		{
			get => montoPagado;
			set => montoPagado = value;
		}
		public string PersonaOCuenta
		{
			get => personaOCuenta;
			set => personaOCuenta = value;
		}
		public string NroDocumentoIdentidad
		{
			get => nroDocumentoIdentidad;
			set => nroDocumentoIdentidad = value;
		}
		public byte? TipoTasaID
		{
			get => tipoTasaID;
			set => tipoTasaID = value;
		}
		public string DescriTipoTasa
		{
			get => descriTipoTasa;
			set => descriTipoTasa = value;
		}
		public string NombreTasa
		{
			get => nombreTasa;
			set => nombreTasa = value;
		}
		public short? TasaID
		{
			get => tasaID;
			set => tasaID = value;
		}
		public short? CuentaID
		{
			get => cuentaID;
			set => cuentaID = value;
		}
		/// <summary>
		/// BaseImponibleDeta and MontoIgvDeta sit beside BaseImponible and MontoIgv with no link
		/// between them. For example, setting BaseImponibleDeta to 50 leaves BaseImponible
		/// unchanged, and the class derives no total.
		/// </summary>
		public decimal? BaseImponibleDeta
		{
			get => baseImponibleDeta;
			set => baseImponibleDeta = value;
		}
		public decimal? MontoIgvDeta
		{
			get => montoIgvDeta;
			set => montoIgvDeta = value;
		}
		public string NombreCuenta
		{
			get => nombreCuenta;
			set => nombreCuenta = value;
		}
		/// <summary>
		/// EstadoID is any string. The class restricts it to no set of values and accepts null or
		/// empty.
		/// </summary>
		public string EstadoID
		{
			get => estadoID;
			set => estadoID = value;
		}
		public DateTime? FechaAlta
		{
			get => fechaAlta;
			set => fechaAlta = value;
		}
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
		public string CodMsgSunat
		{
			get => codMsgSunat;
			set => codMsgSunat = value;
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
		public string NroDocRef
		{
			get => nroDocRef;
			set => nroDocRef = value;
		}
		public string NombreFondo
		{
			get => nombreFondo;
			set => nombreFondo = value;
		}
		public string CtaCte
		{
			get => ctaCte;
			set => ctaCte = value;
		}
		public int? PlanPagoID
		{
			get => planPagoID;
			set => planPagoID = value;
		}
		public short? SucursalID
		{
			get => sucursalID;
			set => sucursalID = value;
		}
		public string NombreSucursal
		{
			get => nombreSucursal;
			set => nombreSucursal = value;
		}
		public short? MedioPagoID
		{
			get => medioPagoID;
			set => medioPagoID = value;
		}
        /// <summary>
        /// Backing fields in property order. Each property reads and writes only its own field, so
        /// a field and its property must be changed together.
        /// </summary>
        private int ingresoID;
        private string tipoFondoID;
        private string monedaID;
        private string tipoIngresoID;
        private string bancoID;
        private short? cuentaBancoID;
        private byte? tipoTarjetaID;
        private short? cajaID;
        private string nombreCaja;
        private short? tipoDocumentoID;
        private string serieDoc;
        private string numeroDoc;
        private string nroDocumento;
        private DateTime? fechaCobranza;
        private DateTime? fechaDocumento;
        private string descriMoneda;
        private int? personaID;
        private string nombresCompletos;
        private string descripcion;
        private decimal? montoPagado;
        private string personaOCuenta;
        private string nroDocumentoIdentidad;
        private byte? tipoTasaID;
        private string descriTipoTasa;
        private string nombreTasa;
        private short? tasaID;
        private short? cuentaID;
        private decimal? baseImponibleDeta;
        private decimal? montoIgvDeta;
        private string nombreCuenta;
        private string estadoID;
        private DateTime? fechaAlta;
        private decimal? baseImponible;
        private decimal? montoIgv;
        private string codMsgSunat;
        private string hashCPE;
        private string hashCDR;
        private string nroDocRef;
        private string nombreFondo;
        private string ctaCte;
        private int? planPagoID;
        private short? sucursalID;
        private string nombreSucursal;
        private short? medioPagoID;
	}
}
