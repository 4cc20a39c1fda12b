/*
 * Holds one attendance justification for a student: the date, academic context keys, the staff
 * member involved, the justification text, a from-to date range, a state code, audit stamps, and
 * branch and company keys.
 */
using System;

namespace TalreNia
{
public partial class AsistenciaJustificacion
{
	public int JustificacionID { get; set; }
	public Nullable<int> AlumnoID { get; set; }
	public Nullable<System.DateTime> Fecha { get; set; }
	public Nullable<short> PeriodoID { get; set; }
	public Nullable<short> CarreraID { get; set; }
	public Nullable<byte> SemestreID { get; set; }
	public Nullable<short> MateriaID { get; set; }
	public Nullable<byte> TurnoID { get; set; }
	public string SeccionID { get; set; }
	public Nullable<int> PersonalID { get; set; }
	public string Justificacion { get; set; }
	/// <summary>
	/// FechaDesde and FechaHasta are independent nullable values, so either end of the range may be
	/// missing.
	/// </summary>
	public Nullable<System.DateTime> FechaDesde { get; set; }
	public string EstadoID { get; set; }
	public Nullable<System.DateTime> FechaHasta { get; set; }
	public Nullable<System.DateTime> FechaAlta { get; set; }
	public Nullable<System.DateTime> FechaUltMod { get; set; }
	public string UsuarioAltaID { get; set; }
	public string UsuarioModID { get; set; }
	public Nullable<short> SucursalID { get; set; }
	public string EmpresaID { get; set; }
}

}
