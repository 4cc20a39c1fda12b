/*
 * Holds one flat record of public get/set properties with no logic, so any code that fills or
 * reads it depends only on these names and types. When left unset, numbers read as zero, bools as
 * false, strings as null and the nullable dates as null.
 */
namespace PeldeZa
{
	using System;
	
	public class uspGetEgresoXDocumento
	{
		public int EgresoID { get; set; }
		public int IDCabe { get; set; }
		public string TipoFondoID { get; set; }
		public string BancoID { get; set; }
		/// <summary>
		/// Short-typed identifiers such as this one hold only -32768 to 32767, so wider int values
		/// need an explicit cast before assignment.
		/// </summary>
		public short CuentaBancoID { get; set; }
		public short MedioPagoID { get; set; }
		public string MonedaID { get; set; }
		public string ConCreID { get; set; }
		public decimal TipoCambio { get; set; }
		public string NroCheque { get; set; }
		public string TipoEgresoID { get; set; }
		public short TipoDocumentoID { get; set; }
		public string NroFactura { get; set; }
		public string SerieDoc { get; set; }
		public string NumeroDoc { get; set; }
		public string SerieNumero { get; set; }
		public string TipoPersonaID { get; set; }
		public bool Electronico { get; set; }
		public string TipoDocumentoCliente { get; set; }
		public string NroDocumentoCliente { get; set; }
		public string NombreCliente { get; set; }
		public string DireccionCliente { get; set; }
		public int PersonaID { get; set; }
		/// <summary>
		/// These three dates are nullable, so an absent date stays null instead of taking a default
		/// value.
		/// </summary>
		public Nullable<System.DateTime> FechaProceso { get; set; }
		public Nullable<System.DateTime> FechaDocumento { get; set; }
		public Nullable<System.DateTime> FechaCancelacion { get; set; }
		public string EstadoID { get; set; }
		public short CajaID { get; set; }
		public int IngresoIDDocRef { get; set; }
		public bool IncluyeIgv { get; set; }
		public decimal MontoTotal { get; set; }
		public int SolicitudID { get; set; }
		public string DescriTipoNotaCredito { get; set; }
		public string CodMsgSunat { get; set; }
		public string HashCPE { get; set; }
		public string HashCDR { get; set; }
		public string MensajeSunat { get; set; }
		/// <summary>
		/// Unlike the dates above, this DateTime is not nullable, so an unset value reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime FechaAlta { get; set; }
		public string UsuarioAltaID { get; set; }
		public int EgresoDetalleID { get; set; }
		public int PlanPagoID { get; set; }
		public string ConceptoID { get; set; }
		public short CuentaID { get; set; }
		public string NombreCuenta { get; set; }
		/// <summary>
		/// As a byte it holds only 0 to 255; assigning a wider value needs a cast, which wraps in
		/// an unchecked context (256 becomes 0) or throws in a checked one.
		/// </summary>
		public byte NroCuota { get; set; }
		public string Descripcion { get; set; }
		public short Cantidad { get; set; }
		public decimal BaseImponible { get; set; }
		public decimal MontoIgv { get; set; }
		public decimal MonAPagarPrecio { get; set; }
		public decimal MontoPagado { get; set; }
		public short PorDsctoNC { get; set; }
		public int IngresoDetalleID { get; set; }
		public short SucursalID { get; set; }
	}
}
