/*
 * Holds one row of caja data for a persona in plain settable properties with no behaviour.
 */
namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	public class uspGetCajaPersonaXID
	{
		public int PersonaID { get; set; }
		public short CajaID { get; set; }
		public short SucursalID { get; set; }
		public string EstadoIDCajaPersona { get; set; }
		public string NombreCaja { get; set; }
		public string TipoCajaID { get; set; }
		public string EstadoCaja { get; set; }
		public string NroAutImpresora { get; set; }
		public string ModeloImpresora { get; set; }
		public string MensajeImpresora { get; set; }
		public bool Acumulativa { get; set; }
		public bool Principal { get; set; }
		public string RutaArchivosSunat { get; set; }
		/// <summary>
		/// This type lacks PersonaCajaID and the three name fields of uspGetCajaPersonaXCajaID, and
		/// adds NombreSucursal instead.
		/// </summary>
		public string NombreSucursal { get; set; }
	}
}
