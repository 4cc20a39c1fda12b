namespace PeldeZa
{
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// Carries a required-document count for a CarreraID and AlumnoID pair.
	/// </summary>
	public class uspGetCantidadDocumentosAlumno
	{
		public short CarreraID { get; set; }
		public int AlumnoID { get; set; }
		public int CantidadDocumentosObligatorios { get; set; }
	}
}
