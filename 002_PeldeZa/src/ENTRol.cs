/*
 * Describes a role by name, together with license flags, lifecycle dates, branch and company
 * scope, and a Seleccionado flag, all stored through plain pass-through properties. The three
 * dates are non-nullable, so a role never disabled or deleted reads DateTime.MinValue for those
 * dates rather than null.
 */
using System;

namespace PeldeZa
{
	public class ENTRol
	{
		private short _RolID;
		private string _NombreRol;
		/// <summary>
		/// The bool ModLic and the byte ModoLic are stored separately, and no link between their
		/// values is kept by this class.
		/// </summary>
		private bool _ModLic;
		private DateTime _FechaCreacion;
		private DateTime _FechaInhabilitacion;
		private DateTime _FechaEliminacion;
		private short _SucursalID;
		private string _EmpresaID;
		private byte _ModoLic;
		private string _Tipo;
		/// <summary>
		/// A plain flag with no tie to any other field; it defaults to false.
		/// </summary>
		private bool _Seleccionado;
		public ENTRol() { }
		public short RolID {
			get { return _RolID; }
			set { _RolID = value;}
		}
		public string NombreRol {
			get { return _NombreRol; }
			set { _NombreRol = value;}
		}
		public bool ModLic {
			get { return _ModLic; }
			set { _ModLic = value;}
		}
		public DateTime FechaCreacion {
			get { return _FechaCreacion; }
			set { _FechaCreacion = value;}
		}
		public DateTime FechaInhabilitacion {
			get { return _FechaInhabilitacion; }
			set { _FechaInhabilitacion = value;}
		}
		public DateTime FechaEliminacion {
			get { return _FechaEliminacion; }
			set { _FechaEliminacion = value;}
		}
		public short SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value;}
		}
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value;}
		}
		public byte ModoLic {
			get { return _ModoLic; }
			set { _ModoLic = value;}
		}
		public string Tipo {
			get { return _Tipo; }
			set { _Tipo = value;}
		}
		public bool Seleccionado {
			get { return _Seleccionado; }
			set { _Seleccionado = value;}
		}
	}
}
