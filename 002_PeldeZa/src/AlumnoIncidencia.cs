#pragma warning disable 1591

namespace PeldeZa
{
	using System;
	
	/// <summary>
	///<para>Información de las incidencias del alumno</para>
	/// </summary> 
	public class AlumnoIncidencia
	{
		/// <summary>
		/// Backing fields carry the default value of their type until set: 0 for numbers,
		/// DateTime.MinValue for dates and null for strings.
		/// </summary>
		int _AlumnoIncidenciaID;
		int _AlumnoID;
		/// <summary>
		/// FechaIncidencia, FechaAlta and FechaUltMod are not nullable, so an unset date reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		DateTime _FechaIncidencia;
		string _TipoIncidenciaID;
		string _TipoAtencionID;
		string _DescripcionIncidencia;
		/// <summary>
		/// PersonaEncargadaID is a plain int, so an incidence with no one in charge shows 0, not
		/// null.
		/// </summary>
		int _PersonaEncargadaID;
		DateTime _FechaAlta;
		DateTime _FechaUltMod;
		string _UsuarioAltaID;
		string _UsuarioModID;
		string _EstadoID;
		string _TipoIngresoID;
		/// <summary>
		/// PeriodoID, CarreraID, MateriaID and SucursalID are short, so values above 32767 cannot
		/// be stored here.
		/// </summary>
		short _PeriodoID;
		/// <summary>
		/// SemestreID and TurnoID are byte, so only 0 to 255 fit; a wider value must be cast on
		/// assignment.
		/// </summary>
		byte _SemestreID;
		short _CarreraID;
		short _MateriaID;
		byte _TurnoID;
		string _SeccionID;
		int _GrupoID;
		short _SucursalID;
		string _EmpresaID;

		/// <summary>
		///<para>ID de la incidencia</para>
		///<para>AlumnoIncidenciaID</para>
		/// </summary>
		public int AlumnoIncidenciaID { get { return _AlumnoIncidenciaID; } set { _AlumnoIncidenciaID = value; } }

		/// <summary>
		///<para>ID del alumno</para>
		///<para>Relacionado con la tabla de alumno</para>
		///<para>AlumnoID</para>
		/// </summary>
		public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }
		/// <summary>
		/// The Alumno reference is set on its own and is not kept in step with AlumnoID; either one
		/// may be set without the other.
		/// </summary>
		Alumno _Alumno;

		/// <summary>
		///<para>Alumno de la incidencia</para>
		/// </summary>
		public Alumno Alumno { get { return _Alumno; } set { _Alumno = value; } }

		/// <summary>
		///<para>Fecha en que sucedió la incidencia</para>
		///<para>FechaIncidencia</para>
		/// </summary>
		public DateTime FechaIncidencia { get { return _FechaIncidencia; } set { _FechaIncidencia = value; } }

		/// <summary>
		///<para>Identifica al tipo de incidencia</para>
		///<para>Relacionado con la tabla de tipo de incidencia</para>
		///<para>TipoIncidenciaID</para>
		/// </summary>
		public string TipoIncidenciaID { get { return _TipoIncidenciaID; } set { _TipoIncidenciaID = value; } }

		/// <summary>
		///<para>Identifica al tipo de atenciòn a la incidencia</para>
		///<para>Relacionado con la tabla de tipo de atención</para>
		///<para>TipoAtencionID</para>
		/// </summary>
		public string TipoAtencionID { get { return _TipoAtencionID; } set { _TipoAtencionID = value; } }

		/// <summary>
		///<para>Descripción de la incidencia</para>
		///<para>DescripcionIncidencia</para>
		/// </summary>
		public string DescripcionIncidencia { get { return _DescripcionIncidencia; } set { _DescripcionIncidencia = value; } }

		/// <summary>
		///<para>Identifica a la persona encargada de atender la incidencia</para>
		///<para>Relacionado con la tabla de persona</para>
		///<para>PersonaEncargadaID</para>
		/// </summary>
		public int PersonaEncargadaID { get { return _PersonaEncargadaID; } set { _PersonaEncargadaID = value; } }

		/// <summary>
		///<para>Fecha de alta del registro</para>
		///<para>FechaAlta</para>
		/// </summary>
		public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

		/// <summary>
		///<para>Fecha de la última modificación del registro</para>
		///<para>FechaUltMod</para>
		/// </summary>
		public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

		/// <summary>
		///<para>Identifica al usuario que dio de alta el registro</para>
		///<para>UsuarioAltaID</para>
		/// </summary>
		public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

		/// <summary>
		///<para>Identifica al usuario que realizó la última modificación</para>
		///<para>UsuarioModID</para>
		/// </summary>
		public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }

		/// <summary>
		///<para>Estado en que se encuentra la incidencia</para>
		///<para>Relacionado con la tabla de tipo de estado</para>
		///<para>EstadoID</para>
		/// </summary>
		public string EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }

		/// <summary>
		///<para>Indica el tipo de ingreso</para>
		///<para>Relacionado con la tabla de tipo de ingreso</para>
		///<para>TipoIngresoID</para>
		/// </summary>
		public string TipoIngresoID { get { return _TipoIngresoID; } set { _TipoIngresoID = value; } }

		/// <summary>
		///<para>Identificador del periodo</para>
		///<para>Relacionado con la tabla de periodo</para>
		///<para>PeriodoID</para>
		/// </summary>
		public short PeriodoID { get { return _PeriodoID; } set { _PeriodoID = value; } }

		/// <summary>
		///<para>Identifica al semestre</para>
		///<para>Relacionado con la tabla de semestre</para>
		///<para>SemestreID</para>
		/// </summary>
		public byte SemestreID { get { return _SemestreID; } set { _SemestreID = value; } }

		/// <summary>
		///<para>Identificador de la carrera</para>
		///<para>Relacionado con la tabla de carrera</para>
		///<para>CarreraID</para>
		/// </summary>
		public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }

		/// <summary>
		///<para>Identificador de la materia</para>
		///<para>Relacionado con la tabla de materia</para>
		///<para>MateriaID</para>
		/// </summary>
		public short MateriaID { get { return _MateriaID; } set { _MateriaID = value; } }

		/// <summary>
		///<para>Identifica al turno</para>
		///<para>Relacionado con la tabla de turno</para>
		///<para>TurnoID</para>
		/// </summary>
		public byte TurnoID { get { return _TurnoID; } set { _TurnoID = value; } }

		/// <summary>
		///<para>Identificador de la sección</para>
		///<para>Relacionado con la tabla de sección</para>
		///<para>SeccionID</para>
		/// </summary>
		public string SeccionID { get { return _SeccionID; } set { _SeccionID = value; } }

		/// <summary>
		///<para>Identificador del grupo</para>
		///<para>Relacionado con la tabla de grupo</para>
		///<para>GrupoID</para>
		/// </summary>
		public int GrupoID { get { return _GrupoID; } set { _GrupoID = value; } }

		/// <summary>
		///<para>Identificador de la sucursal</para>
		///<para>Relacionado con la tabla de sucursal</para>
		///<para>SucursalID</para>
		/// </summary>
		public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

		/// <summary>
		///<para>Identificador de la empresa</para>
		///<para>Relacionado con la tabla de empresa</para>
		///<para>EmpresaID</para>
		/// </summary>
		public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }

	}
}
