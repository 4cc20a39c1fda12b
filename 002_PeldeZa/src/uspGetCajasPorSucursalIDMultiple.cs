namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Has the same fields as uspGetCajasPorSucursal except NombreSucursal, and has no logic.
	/// </summary>
	public class uspGetCajasPorSucursalIDMultiple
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
	}
}
