/*
 * Describes one meeting session tied to an academic schedule, an attendance record, a subject and
 * a teacher. It holds the session's start and end times, meeting and recording links, state, audit
 * users and a list of detail rows. All properties pass values straight through. No order between
 * FechaHoraFin and FechaHoraInicio is checked here.
 */
using System;

namespace PeldeZa
{
	public class ENTReunion
	{
		private int _ReunionID;
		private int _HorarioAcademicoID;
		private int _RegistroAsistenciaID;
		private short _MateriaID;
		private int _DocenteID;
		private DateTime _FechaHoraInicio;
		private DateTime _FechaHoraFin;
		private string _UrlReunion;
		private string _UrlGrabacion;
		private string _EstadoID;
		private int _UsuarioAltaID;
		private int _UsuarioModID;
		private string _EmpresaID;
		/// <summary>
		/// Starts null because the constructor does not create a list; callers must assign one
		/// before adding detail rows.
		/// </summary>
		private System.Collections.Generic.List<ENTReunionDetalle> _ENTReunionDetalle;
		public ENTReunion() { }
		public int ReunionID {
			get { return _ReunionID; }
			set { _ReunionID = value;}
		}
		public int HorarioAcademicoID {
			get { return _HorarioAcademicoID; }
			set { _HorarioAcademicoID = value;}
		}
		public int RegistroAsistenciaID {
			get { return _RegistroAsistenciaID; }
			set { _RegistroAsistenciaID = value;}
		}
		public short MateriaID {
			get { return _MateriaID; }
			set { _MateriaID = value;}
		}
		public int DocenteID {
			get { return _DocenteID; }
			set { _DocenteID = value;}
		}
		public DateTime FechaHoraInicio {
			get { return _FechaHoraInicio; }
			set { _FechaHoraInicio = value;}
		}
		public DateTime FechaHoraFin {
			get { return _FechaHoraFin; }
			set { _FechaHoraFin = value;}
		}
		public string UrlReunion {
			get { return _UrlReunion; }
			set { _UrlReunion = value;}
		}
		public string UrlGrabacion {
			get { return _UrlGrabacion; }
			set { _UrlGrabacion = value;}
		}
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value;}
		}
		public int UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value;}
		}
		public int UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value;}
		}
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value;}
		}
		/// <summary>
		/// The setter stores the given list reference itself, so later changes made through the
		/// caller's list show up here too.
		/// </summary>
		public System.Collections.Generic.List<ENTReunionDetalle> ENTReunionDetalle {
			get { return _ENTReunionDetalle; }
			set { _ENTReunionDetalle = value;}
		}
	}
}
