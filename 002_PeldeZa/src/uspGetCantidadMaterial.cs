namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// CantidadActual is a byte, so it holds only 0 to 255, and unchecked (byte)(255 + 1) gives 0.
	/// </summary>
	public class uspGetCantidadMaterial
	{
		public int MaterialID { get; set; }
		public byte CantidadActual { get; set; }
	}
}
