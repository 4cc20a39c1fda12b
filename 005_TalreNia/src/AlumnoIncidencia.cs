/*
 * Describes one incident logged for a student. It holds the date, type, attention type, free-text
 * description, responsible person, state, intake type, academic context keys including a group,
 * audit stamps, branch and company keys, and a reference to the related Alumno.
 */
using System;
using PeldeZa;

namespace TalreNia
{
public partial class AlumnoIncidencia
{
	public int AlumnoIncidenciaID { get; set; }
	public Nullable<int> AlumnoID { get; set; }
	public Nullable<System.DateTime> FechaIncidencia { get; set; }
	public string TipoIncidenciaID { get; set; }
	public string TipoAtencionID { get; set; }
	public string DescripcionIncidencia { get; set; }
	public Nullable<int> PersonaEncargadaID { get; set; }
	public Nullable<System.DateTime> FechaAlta { get; set; }
	public Nullable<System.DateTime> FechaUltMod { get; set; }
	public string UsuarioAltaID { get; set; }
	public string UsuarioModID { get; set; }
	public string EstadoID { get; set; }
	public string TipoIngresoID { get; set; }
	public Nullable<short> PeriodoID { get; set; }
	public Nullable<byte> SemestreID { get; set; }
	public Nullable<short> CarreraID { get; set; }
	public Nullable<short> MateriaID { get; set; }
	public Nullable<byte> TurnoID { get; set; }
	public string SeccionID { get; set; }
	public Nullable<int> GrupoID { get; set; }
	public Nullable<short> SucursalID { get; set; }
	public string EmpresaID { get; set; }
	
	/// <summary>
	/// The navigation reference and the AlumnoID key are separate properties, and nothing in this
	/// class keeps the two consistent.
	/// </summary>
	public virtual Alumno Alumno { get; set; }

}

}
