/*
 * Stores one procedure filed for a student: a number held as text, its date, a reason code, notes,
 * audit stamps, branch and company keys, and a reference to the related Alumno.
 */
using System;
using PeldeZa;

namespace TalreNia
{
public partial class AlumnoTramite
{
	public int AlumnoTramiteID { get; set; }
	public Nullable<int> AlumnoID { get; set; }
	public string NroUnico { get; set; }
	public Nullable<System.DateTime> FechaTramite { get; set; }
	public string MotivoID { get; set; }
	public string Observaciones { get; set; }
	public Nullable<System.DateTime> FechaAlta { get; set; }
	public Nullable<System.DateTime> FechaUltMod { get; set; }
	public string UsuarioAltaID { get; set; }
	public string UsuarioModID { get; set; }
	public Nullable<short> SucursalID { get; set; }
	public string EmpresaID { get; set; }
	
	public virtual Alumno Alumno { get; set; }

}

}
