/*
 * Holds one carrera row with its type, plan and gestion codes, their descriptions and its
 * configuration values. All of these are plain properties with no checks.
 */
namespace PeldeZa
{
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	public class uspGetCarrera
	{
		public short CarreraID { get; set; }
		public string NombreCarrera { get; set; }
		public string TipoCarreraID { get; set; }
		public string DescriTipoCarrera { get; set; }
		public string TipoPlanID { get; set; }
		public string DescriTipoPlan { get; set; }
		public string TipoGestionID { get; set; }
		public string DescriTipoPlanAux { get; set; }
		public string DescriTipoGestion { get; set; }
		public string NroAutCarrera { get; set; }
		/// <summary>
		/// DateTime is not nullable, so an unset date reads as DateTime.MinValue rather than null.
		/// </summary>
		public DateTime FechaAutCarrera { get; set; }
		/// <summary>
		/// These byte fields range from 0 to 255. A minimum passing grade of 11, for example, fits
		/// in CNFNotaMinimaAprobatoria.
		/// </summary>
		public byte CantUnidadesXDefecto { get; set; }
		public byte CantPerXGrupoPedido { get; set; }
		public bool CNFControlaConsistenciaEnHorario { get; set; }
		public byte CNFNotaMinimaAprobatoria { get; set; }
		public byte CantidadSemestres { get; set; }
		/// <summary>
		/// TotalCreditos is decimal, so fractional credit totals such as 200.5 keep their exact
		/// value.
		/// </summary>
		public decimal TotalCreditos { get; set; }
	}
}
