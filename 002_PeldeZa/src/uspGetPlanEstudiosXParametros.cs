/*
 * Carries one flat record of identifiers, counts, three optional dates and a few strings, with no
 * behaviour beyond storage. Each property reads and writes its own private field with no checks.
 * Unassigned numbers stay 0, while strings and dates stay null.
 */
namespace PeldeZa
{
	public class uspGetPlanEstudiosXParametros
	{
		public uspGetPlanEstudiosXParametros()
		{
		}

		private int _PlanEstudiosID;
		public int PlanEstudiosID
		{
			get { return _PlanEstudiosID; }
			set { _PlanEstudiosID = value; }
		}

		private short _PensunID;
		public short PensunID
		{
			get { return _PensunID; }
			set { _PensunID = value; }
		}

		/// <summary>
		/// TipoPlanEstdID is a free string; the setter accepts any text, including null or empty.
		/// </summary>
		private string _TipoPlanEstdID;
		public string TipoPlanEstdID
		{
			get { return _TipoPlanEstdID; }
			set { _TipoPlanEstdID = value; }
		}

		private short _PeriodoID;
		public short PeriodoID
		{
			get { return _PeriodoID; }
			set { _PeriodoID = value; }
		}

		private short _CarreraID;
		public short CarreraID
		{
			get { return _CarreraID; }
			set { _CarreraID = value; }
		}

		private byte _SemestreID;
		public byte SemestreID
		{
			get { return _SemestreID; }
			set { _SemestreID = value; }
		}

		private string _SeccionID;
		public string SeccionID
		{
			get { return _SeccionID; }
			set { _SeccionID = value; }
		}

		private byte _TurnoID;
		public byte TurnoID
		{
			get { return _TurnoID; }
			set { _TurnoID = value; }
		}

		/// <summary>
		/// FechaInicio, FechaFin and FechaTopeIns are each nullable and independent; nothing orders
		/// them, so a caller may set the third before the first or leave any of them null.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaInicio;
		public System.Nullable<System.DateTime> FechaInicio
		{
			get { return _FechaInicio; }
			set { _FechaInicio = value; }
		}

		private System.Nullable<System.DateTime> _FechaFin;
		public System.Nullable<System.DateTime> FechaFin
		{
			get { return _FechaFin; }
			set { _FechaFin = value; }
		}

		private System.Nullable<System.DateTime> _FechaTopeIns;
		public System.Nullable<System.DateTime> FechaTopeIns
		{
			get { return _FechaTopeIns; }
			set { _FechaTopeIns = value; }
		}

		/// <summary>
		/// CantHoras, CantModulos and CantTiempo are independent shorts; none is computed from the
		/// others, and the TipoTiempo string beside them is not checked against CantTiempo.
		/// </summary>
		private short _CantHoras;
		public short CantHoras
		{
			get { return _CantHoras; }
			set { _CantHoras = value; }
		}

		private short _CantModulos;
		public short CantModulos
		{
			get { return _CantModulos; }
			set { _CantModulos = value; }
		}

		private short _CantTiempo;
		public short CantTiempo
		{
			get { return _CantTiempo; }
			set { _CantTiempo = value; }
		}

		private string _TipoTiempo;
		public string TipoTiempo
		{
			get { return _TipoTiempo; }
			set { _TipoTiempo = value; }
		}

		private short _SucursalID;
		public short SucursalID
		{
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}

		/// <summary>
		/// CantidadAlumnos is a short, so it holds up to 32767, and negative values are stored as
		/// given.
		/// </summary>
		private short _CantidadAlumnos;
		public short CantidadAlumnos
		{
			get { return _CantidadAlumnos; }
			set { _CantidadAlumnos = value; }
		}

		private string _AliasSeccion;
		public string AliasSeccion
		{
			get { return _AliasSeccion; }
			set { _AliasSeccion = value; }
		}
	}
}
