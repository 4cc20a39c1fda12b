/*
 * Holds one record of plan, section, subject, teacher, schedule and date values. Each value is
 * stored in a private backing field and exposed through a property whose getter returns the field
 * and whose setter assigns it unchanged. No property validates, converts or derives anything, so
 * callers read back exactly what they set, and unset members keep their type defaults. The class
 * has only the implicit parameterless constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosSubsanacionAbiertaXDocente_Result
    {
        #region Private Parameters

        private int _PlanEstudiosID;
        private Int16 _PeriodoID;
        private Int16 _CarreraID;
        /// <summary>
        /// Byte fields such as _SemestreID and _TurnoID hold only 0..255, while the Int16
        /// identifiers range over -32768..32767; widening to int on read is implicit, but narrowing
        /// an int on write needs a cast.
        /// </summary>
        private Byte _SemestreID;
        private Byte _TurnoID;
        private string _SeccionID;
        private Int16 _SucursalID;
        private Int16 _PensunID;
        private int _PlanEstudiosDetalleID;
        private int _DocenteID;
        private Int16 _MateriaID;
        private Int16 _AulaID;
        /// <summary>
        /// Session length is kept as separate hour and minute parts; nothing here combines them or
        /// limits minutes to 0..59, so for 1 hour 30 minutes a caller stores 1 and 30 and computes
        /// 1*60+30 = 90 itself.
        /// </summary>
        private Int16 _HorasSesion;
        private Int16 _MinutosSesion;
        private Int16 _HorasSemestre;
        private Int16 _HorasSemana;
        /// <summary>
        /// These nullable dates start as null when nothing is assigned, unlike
        /// _FechaCierreGrupoDetalle, which defaults to DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaIniSubsa;
        private DateTime? _FechaFinSubsa;
        /// <summary>
        /// The two decimal credit values, this one and _Creditos, are stored independently; neither
        /// is computed from the other.
        /// </summary>
        private decimal _CreditosMateria;
        /// <summary>
        /// Non-nullable, so a missing date cannot be held as null and reads back as
        /// DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _FechaCierreGrupoDetalle;
        private string _NombreCarrera;
        private string _NombreMateria;
        private string _ColorMateria;
        private string _TipoMateriaID;
        private string _NombreCapacidadTerminal;
        private string _NombreTurno;
        private decimal _Creditos;
        private string _TituloModulo;
        private string _AliasSeccion;
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        private DateTime? _FechaCierreGrupo;
        private string _NombrePeriodo;
        private Int16 _AnioPeriodo;
        private string _NombreDocente;
        /// <summary>
        /// Starts false until assigned.
        /// </summary>
        private Boolean _MateriaModoSubsanacion;
        #endregion


        /// <summary>
        /// The getter and setter pass straight through to _PlanEstudiosID; every property below
        /// follows this same pattern with its own field.
        /// </summary>
        public int PlanEstudiosID
        {
            get { return this._PlanEstudiosID; }
            set { this._PlanEstudiosID = value; }
        }

        public Int16 PeriodoID
        {
            get { return this._PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public Int16 CarreraID
        {
            get { return this._CarreraID; }
            set { this._CarreraID = value; }
        }

        public Byte SemestreID
        {
            get { return this._SemestreID; }
            set { this._SemestreID = value; }
        }

        public Byte TurnoID
        {
            get { return this._TurnoID; }
            set { this._TurnoID = value; }
        }

        /// <summary>
        /// String properties such as SeccionID accept null and empty values unchanged, since no
        /// setter checks its input.
        /// </summary>
        public string SeccionID
        {
            get { return this._SeccionID; }
            set { this._SeccionID = value; }
        }

        public Int16 SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }

        public Int16 PensunID
        {
            get { return this._PensunID; }
            set { this._PensunID = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return this._PlanEstudiosDetalleID; }
            set { this._PlanEstudiosDetalleID = value; }
        }

        public int DocenteID
        {
            get { return this._DocenteID; }
            set { this._DocenteID = value; }
        }

        public Int16 MateriaID
        {
            get { return this._MateriaID; }
            set { this._MateriaID = value; }
        }

        public Int16 AulaID
        {
            get { return this._AulaID; }
            set { this._AulaID = value; }
        }

        public Int16 HorasSesion
        {
            get { return this._HorasSesion; }
            set { this._HorasSesion = value; }
        }

        public Int16 MinutosSesion
        {
            get { return this._MinutosSesion; }
            set { this._MinutosSesion = value; }
        }

        public Int16 HorasSemestre
        {
            get { return this._HorasSemestre; }
            set { this._HorasSemestre = value; }
        }

        public Int16 HorasSemana
        {
            get { return this._HorasSemana; }
            set { this._HorasSemana = value; }
        }

        /// <summary>
        /// Either of these dates may be set to null and is stored as given; no check keeps
        /// FechaIniSubsa before FechaFinSubsa.
        /// </summary>
        public DateTime? FechaIniSubsa
        {
            get { return this._FechaIniSubsa; }
            set { this._FechaIniSubsa = value; }
        }

        public DateTime? FechaFinSubsa
        {
            get { return this._FechaFinSubsa; }
            set { this._FechaFinSubsa = value; }
        }

        public decimal CreditosMateria
        {
            get { return this._CreditosMateria; }
            set { this._CreditosMateria = value; }
        }

        /// <summary>
        /// Read before assignment this yields DateTime.MinValue, which sorts before any real date
        /// in comparisons.
        /// </summary>
        public DateTime FechaCierreGrupoDetalle
        {
            get { return this._FechaCierreGrupoDetalle; }
            set { this._FechaCierreGrupoDetalle = value; }
        }

        public string NombreCarrera
        {
            get { return this._NombreCarrera; }
            set { this._NombreCarrera = value; }
        }

        public string NombreMateria
        {
            get { return this._NombreMateria; }
            set { this._NombreMateria = value; }
        }

        public string ColorMateria
        {
            get { return this._ColorMateria; }
            set { this._ColorMateria = value; }
        }

        public string TipoMateriaID
        {
            get { return this._TipoMateriaID; }
            set { this._TipoMateriaID = value; }
        }

        public string NombreCapacidadTerminal
        {
            get { return this._NombreCapacidadTerminal; }
            set { this._NombreCapacidadTerminal = value; }
        }

        public string NombreTurno
        {
            get { return this._NombreTurno; }
            set { this._NombreTurno = value; }
        }

        public decimal Creditos
        {
            get { return this._Creditos; }
            set { this._Creditos = value; }
        }

        public string TituloModulo
        {
            get { return this._TituloModulo; }
            set { this._TituloModulo = value; }
        }

        public string AliasSeccion
        {
            get { return this._AliasSeccion; }
            set { this._AliasSeccion = value; }
        }

        public DateTime? FechaInicio
        {
            get { return this._FechaInicio; }
            set { this._FechaInicio = value; }
        }

        public DateTime? FechaFin
        {
            get { return this._FechaFin; }
            set { this._FechaFin = value; }
        }

        public DateTime? FechaCierreGrupo
        {
            get { return this._FechaCierreGrupo; }
            set { this._FechaCierreGrupo = value; }
        }

        public string NombrePeriodo
        {
            get { return this._NombrePeriodo; }
            set { this._NombrePeriodo = value; }
        }

        public Int16 AnioPeriodo
        {
            get { return this._AnioPeriodo; }
            set { this._AnioPeriodo = value; }
        }

        public string NombreDocente
        {
            get { return this._NombreDocente; }
            set { this._NombreDocente = value; }
        }

        /// <summary>
        /// Reads false unless set to true; the setter stores any value without cross-checking other
        /// members.
        /// </summary>
        public Boolean MateriaModoSubsanacion
        {
            get { return this._MateriaModoSubsanacion; }
            set { this._MateriaModoSubsanacion = value; }
        }
    }
}
