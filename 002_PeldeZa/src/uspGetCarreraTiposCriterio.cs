namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Links a carrera to a TipoCriterioID, and OrdenID is a byte that ranges from 0 to 255.
	/// </summary>
	public class uspGetCarreraTiposCriterio
	{
		public short CarreraTipoCriterioID { get; set; }
		public short CarreraID { get; set; }
		public string TipoCriterioID { get; set; }
		public byte OrdenID { get; set; }
	}
}
