/*
 * Holds one caja row listed for a sucursal, with its type description and sucursal name, as plain
 * properties.
 */
namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	public class uspGetCajasPorSucursal
	{
		public short SucursalID { get; set; }
		public short CajaID { get; set; }
		public string NombreCaja { get; set; }
		public string EstadoCajaID { get; set; }
		public string TipoCajaID { get; set; }
		public bool Principal { get; set; }
		public bool CobranzaWeb { get; set; }
		public string RutaArchivosSunat { get; set; }
		public string DescriTipoCaja { get; set; }
		public string NombreSucursal { get; set; }
	}
}
