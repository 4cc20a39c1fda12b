namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Carries a Peso for one CarreraID and UnidadID pair, with UnidadID limited to 0 to 255.
	/// </summary>
	public class uspGetCarreraDetalleUnidad
	{
		public short CarreraID { get; set; }
		public byte UnidadID { get; set; }
		public short Peso { get; set; }
	}
}
