/*
 * Holds one flat record of public get/set properties with no logic or validation. Unset fields
 * read as zero, false or null, depending on their type.
 */
namespace PeldeZa
{
	using System;
	
	public class uspGetEgresosDetallados
	{
		public int EgresoID { get; set; }
		public string TipoFondoID { get; set; }
		public string TipoEgresoID { get; set; }
		public int PersonaID { get; set; }
		public short MedioPagoID { get; set; }
		public string EstadoID { get; set; }
		public string DescriTipoEgresoID { get; set; }
		public string MonedaID { get; set; }
		public string DecriMoneda { get; set; }
		public short TipoDocumentoID { get; set; }
		public int TipoProveedorID { get; set; }
		public string NombreProveedor { get; set; }
		public string DecriTipoDocumento { get; set; }
		public string SerieDoc { get; set; }
		public string NumeroDoc { get; set; }
		public string NroDocumento { get; set; }
		/// <summary>
		/// Nullable, so a missing payment date stays null rather than becoming DateTime.MinValue.
		/// </summary>
		public Nullable<System.DateTime> FechaPago { get; set; }
		public decimal MontoTotal { get; set; }
		public string DescripcionPago { get; set; }
		public decimal MontoPagado { get; set; }
		public short CuentaID { get; set; }
		public string DescriCuenta { get; set; }
		public bool IncluyeIgv { get; set; }
		public bool DocExonIgv { get; set; }
		public short Cantidad { get; set; }
		public decimal MontoIgv { get; set; }
		public decimal BaseImponible { get; set; }
		public bool ExonIgv { get; set; }
		public decimal MontoExonerado { get; set; }
		public string NroDocProveedor { get; set; }
		/// <summary>
		/// Both dates are nullable, so callers must handle null before formatting or comparing
		/// them.
		/// </summary>
		public Nullable<System.DateTime> FechaCancelacion { get; set; }
		public Nullable<System.DateTime> FechaDocumento { get; set; }
		public int SolicitudID { get; set; }
	}
}
