namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Carries two int counts, CanIng and CanEgr, each 0 by default.
	/// </summary>
	public class uspGetCantidadIngresosEgresosXCuenta
	{
		public int CanIng { get; set; }
		public int CanEgr { get; set; }
	}
}
