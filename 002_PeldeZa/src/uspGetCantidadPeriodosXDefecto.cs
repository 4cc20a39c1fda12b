namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Carries a single int count, which is 0 until it is set.
	/// </summary>
	public class uspGetCantidadPeriodosXDefecto
	{
		public int CantidadRegXDefecto { get; set; }
	}
}
