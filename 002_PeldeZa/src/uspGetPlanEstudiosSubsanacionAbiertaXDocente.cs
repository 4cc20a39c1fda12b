/*
 * Carries one flat record of numeric identifiers, short and decimal amounts, dates and display
 * strings, with no logic of its own. Each property reads and writes its own private field
 * directly. Nothing validates ranges, orders the dates or keeps related fields consistent, so
 * whoever fills an instance owns those rules. Fields left unassigned keep their defaults: 0 for
 * numbers, null for strings and nullable dates, and DateTime.MinValue for the one non-nullable
 * date.
 */
namespace PeldeZa
{
	public class uspGetPlanEstudiosSubsanacionAbiertaXDocente
	{
		public uspGetPlanEstudiosSubsanacionAbiertaXDocente()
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
		/// SemestreID and TurnoID are bytes (0 to 255) while the other identifiers are short or
		/// int, so a wider value copied in must be cast, and an unchecked cast wraps it (256
		/// becomes 0).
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
		/// The four short amounts that start here are independent fields; none is derived from
		/// another, so changing one leaves the rest as they were.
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
		/// Both FechaIniSubsa and FechaFinSubsa are nullable, so either may be absent, and nothing
		/// here compares one with the other.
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
		/// decimal stores base-10 fractions exactly, so a value such as 2.5 keeps no binary
		/// rounding error; CreditosMateria and Creditos further down are separate fields and
		/// neither is computed from the other.
		/// </summary>
		private decimal _CreditosMateria;
		public decimal CreditosMateria
		{
			get { return _CreditosMateria; }
			set { _CreditosMateria = value; }
		}

		/// <summary>
		/// Unlike the other dates in this class, this one is not nullable: an instance that never
		/// sets it reports DateTime.MinValue rather than null, so a check for a missing date has to
		/// compare against that value.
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

		private string _NombreMateria;
		public string NombreMateria
		{
			get { return _NombreMateria; }
			set { _NombreMateria = value; }
		}

		private string _ColorMateria;
		public string ColorMateria
		{
			get { return _ColorMateria; }
			set { _ColorMateria = value; }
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
		/// FechaInicio, FechaFin and FechaCierreGrupo accept null, and FechaCierreGrupo is a
		/// separate field from the non-nullable FechaCierreGrupoDetalle above; setting one does not
		/// update the other.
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
		/// A short covers -32768 to 32767, and the setter accepts any value in that range,
		/// negatives included.
		/// </summary>
		private short _AnioPeriodo;
		public short AnioPeriodo
		{
			get { return _AnioPeriodo; }
			set { _AnioPeriodo = value; }
		}

		private string _NombreDocente;
		public string NombreDocente
		{
			get { return _NombreDocente; }
			set { _NombreDocente = value; }
		}
	}
}
