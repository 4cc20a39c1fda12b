/*
 * Records one historical entry for a student. It holds nullable keys for enrollment, period,
 * program, semester, subject, shift and section, along with decimal grades and conversions,
 * attendance, start and end states, audit stamps, branch and company keys, and a reference to the
 * related Alumno.
 */
using System;
using PeldeZa;

namespace TalreNia
{
public partial class AlumnoHistorico
{
	public int HistoricoAlumnoID { get; set; }
	public Nullable<int> MatriculaID { get; set; }
	public Nullable<short> PeriodoID { get; set; }
	public Nullable<int> AlumnoID { get; set; }
	public Nullable<short> CarreraID { get; set; }
	public Nullable<byte> SemestreID { get; set; }
	public Nullable<short> MateriaID { get; set; }
	public Nullable<byte> TurnoID { get; set; }
	public string SeccionID { get; set; }
	/// <summary>
	/// Grades are nullable decimals, so a missing grade stays null rather than becoming 0, and C#
	/// lifted arithmetic on them returns null whenever any operand is null.
	/// </summary>
	public Nullable<decimal> NotaUnidad1 { get; set; }
	public Nullable<decimal> NotaUnidad2 { get; set; }
	public Nullable<decimal> NotaFinalSemestre { get; set; }
	public Nullable<short> PorAsistencia { get; set; }
	public string EstadoInicial { get; set; }
	public string EstadoFinal { get; set; }
	public Nullable<bool> Migrado { get; set; }
	public Nullable<System.DateTime> FechaAlta { get; set; }
	public Nullable<System.DateTime> FechaUltMod { get; set; }
	public string UsuarioAltaID { get; set; }
	public string UsuarioModID { get; set; }
	public Nullable<byte> UnidadID { get; set; }
	public Nullable<decimal> NotaCargada { get; set; }
	public Nullable<decimal> NotaConvertida { get; set; }
	public string CondicionMatriculaID { get; set; }
	public string EstadoMatriculaID { get; set; }
	public Nullable<int> DocenteID { get; set; }
	public Nullable<short> SucursalID { get; set; }
	public string EmpresaID { get; set; }
	
	public virtual Alumno Alumno { get; set; }

}

}
