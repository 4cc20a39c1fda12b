/*
 * Carries one flat record of identifiers, short and decimal amounts, dates, display strings and an
 * int count, with no logic of its own. Each property is a direct get and set over its own private
 * field. Nothing validates ranges or date order, and no field is derived from another. Unassigned
 * fields keep their defaults: 0 for numbers, null for strings and nullable dates, and
 * DateTime.MinValue for the non-nullable date.
 */
namespace PeldeZa
{
	public class uspGetPlanEstudiosVigentes
	{
		public uspGetPlanEstudiosVigentes()
		{
		}

		private int _PlanEstudiosID;
		public int PlanEstudiosID
		{
			get { return _PlanEstudiosID; }
			set { _PlanEstudiosID = value; }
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

		/// <summary>
		/// SemestreID and TurnoID are bytes, limited to 0 to 255, narrower than the short and int
		/// identifiers around them; an unchecked cast of a larger value wraps (260 becomes 4).
		/// </summary>
		private byte _SemestreID;
		public byte SemestreID
		{
			get { return _SemestreID; }
			set { _SemestreID = value; }
		}

		private byte _TurnoID;
		public byte TurnoID
		{
			get { return _TurnoID; }
			set { _TurnoID = value; }
		}

		private string _SeccionID;
		public string SeccionID
		{
			get { return _SeccionID; }
			set { _SeccionID = value; }
		}

		private short _SucursalID;
		public short SucursalID
		{
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}

		private short _PensunID;
		public short PensunID
		{
			get { return _PensunID; }
			set { _PensunID = value; }
		}

		private int _PlanEstudiosDetalleID;
		public int PlanEstudiosDetalleID
		{
			get { return _PlanEstudiosDetalleID; }
			set { _PlanEstudiosDetalleID = value; }
		}

		private int _DocenteID;
		public int DocenteID
		{
			get { return _DocenteID; }
			set { _DocenteID = value; }
		}

		private short _MateriaID;
		public short MateriaID
		{
			get { return _MateriaID; }
			set { _MateriaID = value; }
		}

		private short _AulaID;
		public short AulaID
		{
			get { return _AulaID; }
			set { _AulaID = value; }
		}

		/// <summary>
		/// These four short amounts are stored independently; no property combines them or keeps
		/// them consistent with each other.
		/// </summary>
		private short _HorasSesion;
		public short HorasSesion
		{
			get { return _HorasSesion; }
			set { _HorasSesion = value; }
		}

		private short _MinutosSesion;
		public short MinutosSesion
		{
			get { return _MinutosSesion; }
			set { _MinutosSesion = value; }
		}

		private short _HorasSemestre;
		public short HorasSemestre
		{
			get { return _HorasSemestre; }
			set { _HorasSemestre = value; }
		}

		private short _HorasSemana;
		public short HorasSemana
		{
			get { return _HorasSemana; }
			set { _HorasSemana = value; }
		}

		/// <summary>
		/// FechaIniSubsa and FechaFinSubsa are nullable, so either may be missing; no check relates
		/// one to the other.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaIniSubsa;
		public System.Nullable<System.DateTime> FechaIniSubsa
		{
			get { return _FechaIniSubsa; }
			set { _FechaIniSubsa = value; }
		}

		private System.Nullable<System.DateTime> _FechaFinSubsa;
		public System.Nullable<System.DateTime> FechaFinSubsa
		{
			get { return _FechaFinSubsa; }
			set { _FechaFinSubsa = value; }
		}

		/// <summary>
		/// decimal keeps base-10 fractions exact; CreditosMateria and the later Creditos field are
		/// stored separately, so a caller updating one must set the other itself if both should
		/// change.
		/// </summary>
		private decimal _CreditosMateria;
		public decimal CreditosMateria
		{
			get { return _CreditosMateria; }
			set { _CreditosMateria = value; }
		}

		/// <summary>
		/// This date is not nullable, so an instance that never sets it holds DateTime.MinValue
		/// instead of null; code looking for an absent value must test for that default.
		/// </summary>
		private System.DateTime _FechaCierreGrupoDetalle;
		public System.DateTime FechaCierreGrupoDetalle
		{
			get { return _FechaCierreGrupoDetalle; }
			set { _FechaCierreGrupoDetalle = value; }
		}

		private string _NombreCarrera;
		public string NombreCarrera
		{
			get { return _NombreCarrera; }
			set { _NombreCarrera = value; }
		}

		/// <summary>
		/// TipoCarreraID and DescriTipoCarrera are separate strings; assigning one does not update
		/// the other, so the two can disagree if only one is set.
		/// </summary>
		private string _TipoCarreraID;
		public string TipoCarreraID
		{
			get { return _TipoCarreraID; }
			set { _TipoCarreraID = value; }
		}

		private string _DescriTipoCarrera;
		public string DescriTipoCarrera
		{
			get { return _DescriTipoCarrera; }
			set { _DescriTipoCarrera = value; }
		}

		private string _NombreMateria;
		public string NombreMateria
		{
			get { return _NombreMateria; }
			set { _NombreMateria = value; }
		}

		private string _TipoMateriaID;
		public string TipoMateriaID
		{
			get { return _TipoMateriaID; }
			set { _TipoMateriaID = value; }
		}

		private string _NombreCapacidadTerminal;
		public string NombreCapacidadTerminal
		{
			get { return _NombreCapacidadTerminal; }
			set { _NombreCapacidadTerminal = value; }
		}

		private string _NombreTurno;
		public string NombreTurno
		{
			get { return _NombreTurno; }
			set { _NombreTurno = value; }
		}

		private decimal _Creditos;
		public decimal Creditos
		{
			get { return _Creditos; }
			set { _Creditos = value; }
		}

		private string _TituloModulo;
		public string TituloModulo
		{
			get { return _TituloModulo; }
			set { _TituloModulo = value; }
		}

		private string _AliasSeccion;
		public string AliasSeccion
		{
			get { return _AliasSeccion; }
			set { _AliasSeccion = value; }
		}

		/// <summary>
		/// Like FechaFin and FechaCierreGrupo below, FechaInicio accepts null, so a missing date
		/// stays distinguishable from a real one.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaInicio;
		public System.Nullable<System.DateTime> FechaInicio
		{
			get { return _FechaInicio; }
			set { _FechaInicio = value; }
		}

		/// <summary>
		/// CantAlumMatriculados is an int, wider than the byte and short fields here, so it accepts
		/// values above 32767 and also negative numbers, which the setter does not reject.
		/// </summary>
		private int _CantAlumMatriculados;
		public int CantAlumMatriculados
		{
			get { return _CantAlumMatriculados; }
			set { _CantAlumMatriculados = value; }
		}

		private System.Nullable<System.DateTime> _FechaFin;
		public System.Nullable<System.DateTime> FechaFin
		{
			get { return _FechaFin; }
			set { _FechaFin = value; }
		}

		/// <summary>
		/// FechaCierreGrupo is nullable and separate from the non-nullable FechaCierreGrupoDetalle
		/// above; neither is copied into the other.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaCierreGrupo;
		public System.Nullable<System.DateTime> FechaCierreGrupo
		{
			get { return _FechaCierreGrupo; }
			set { _FechaCierreGrupo = value; }
		}

		private string _NombrePeriodo;
		public string NombrePeriodo
		{
			get { return _NombrePeriodo; }
			set { _NombrePeriodo = value; }
		}

		/// <summary>
		/// A short covers -32768 to 32767, and the setter stores any value in that range unchanged.
		/// </summary>
		private short _AnioPeriodo;
		public short AnioPeriodo
		{
			get { return _AnioPeriodo; }
			set { _AnioPeriodo = value; }
		}
	}
}
