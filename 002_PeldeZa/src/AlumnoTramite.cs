#pragma warning disable 1591

namespace PeldeZa
{
	using System;
	
	/// <summary>
	///<para>Información del trámite del alumno</para>
	/// </summary> 
	public class AlumnoTramite
	{
		/// <summary>
		/// Numeric and date fields default to 0 or DateTime.MinValue when the record is built
		/// without them.
		/// </summary>
		int _AlumnoTramiteID;
		int _AlumnoID;
		/// <summary>
		/// NroUnico is a string, so leading zeros or letters in the certificate number are kept.
		/// </summary>
		string _NroUnico;
		DateTime _FechaTramite;
		string _MotivoID;
		string _Observaciones;
		DateTime _FechaAlta;
		DateTime _FechaUltMod;
		string _UsuarioAltaID;
		string _UsuarioModID;
		/// <summary>
		/// SucursalID is short, so it shares the same range limit as in AlumnoIncidencia.
		/// </summary>
		short _SucursalID;
		string _EmpresaID;

		/// <summary>
		///<para>ID del trámite</para>
		///<para>AlumnoTramiteID</para>
		/// </summary>
		public int AlumnoTramiteID { get { return _AlumnoTramiteID; } set { _AlumnoTramiteID = value; } }

		/// <summary>
		///<para>ID del alumno</para>
		///<para>Relacionado con la tabla de alumno</para>
		///<para>AlumnoID</para>
		/// </summary>
		public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }
		/// <summary>
		/// Alumno and AlumnoID are independent; setting one does not update the other.
		/// </summary>
		Alumno _Alumno;

		/// <summary>
		///<para>Alumno del trámite</para>
		/// </summary>
		public Alumno Alumno { get { return _Alumno; } set { _Alumno = value; } }

		/// <summary>
		///<para>Identifica al certificado físico</para>
		///<para>NroUnico</para>
		/// </summary>
		public string NroUnico { get { return _NroUnico; } set { _NroUnico = value; } }

		/// <summary>
		///<para>Fecha en que realizó el trámite</para>
		///<para>FechaTramite</para>
		/// </summary>
		public DateTime FechaTramite { get { return _FechaTramite; } set { _FechaTramite = value; } }

		/// <summary>
		///<para>Identifica al motivo del trámite</para>
		///<para>Relacionado con la tabla de tipo de motivo</para>
		///<para>MotivoID</para>
		/// </summary>
		public string MotivoID { get { return _MotivoID; } set { _MotivoID = value; } }

		/// <summary>
		///<para>Observaciones del trámite</para>
		///<para>Observaciones</para>
		/// </summary>
		public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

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
