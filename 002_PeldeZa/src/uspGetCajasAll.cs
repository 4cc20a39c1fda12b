namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Holds one caja row with its sucursal name, printer data and Sunat paths in plain properties
	/// and no logic.
	/// </summary>
	public class uspGetCajasAll
	{
		public short CajaID { get; set; }
		public short SucursalID { get; set; }
		public string NombreCaja { get; set; }
		public string TipoCajaID { get; set; }
		public bool Principal { get; set; }
		public bool Acumulativa { get; set; }
		public string NroAutImpresora { get; set; }
		public string ModeloImpresora { get; set; }
		public string MensajeImpresora { get; set; }
		public string RutaArchivosSunat { get; set; }
		public string SunatRutaCertificado { get; set; }
		public string SunatRutaProduccion { get; set; }
		public string EstadoID { get; set; }
		public string NombreSucursal { get; set; }
		/// <summary>
		/// A bool that is never assigned reads as false, so a row that never sets it looks like a
		/// non-web caja.
		/// </summary>
		public bool CobranzaWeb { get; set; }
	}
}
