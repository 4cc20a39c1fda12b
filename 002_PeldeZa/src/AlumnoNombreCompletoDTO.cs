/*
 * Carries one settable full-name string, null until assigned, with no checks.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AlumnoNombreCompletoDTO
	{
		string _NombreCompletoAlumno;
		public string NombreCompletoAlumno { get { return _NombreCompletoAlumno; } set { _NombreCompletoAlumno = value; } }
	}
}
