/*
 * Holds one record of values for a study-plan detail row, such as period, career, semester, shift,
 * section, teacher, subject, classroom, hours, credits and dates, as a flat mutable object. Every
 * property is a plain get and set over its own private field, with no checks or conversions. A
 * value read back is exactly the value last written. A member that is never set keeps its type's
 * default. No member reads or updates another, so any consistency between IDs, names and dates is
 * up to whoever fills the object.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanEstudiosDetalleXCamposTodos
    {
        #region Atributos
        /// <summary>
        /// Takes no arguments and assigns nothing, so a new instance starts at defaults: zero for
        /// the numeric IDs, hours and credits, null for the strings and nullable dates, and
        /// DateTime.MinValue for FechaCierreGrupoDetalle.
        /// </summary>
        public uspGetPlanEstudiosDetalleXCamposTodos ()
        {}
        /// <summary>
        /// The short IDs hold values from -32768 to 32767. An int written here through an unchecked
        /// cast wraps around, so 40000 is stored as -25536.
        /// </summary>
        short _PeriodoID;
        public short PeriodoID {
        get { return this._PeriodoID; }
        set{ this._PeriodoID = value;}
        }

        short _CarreraID;
        public short CarreraID {
        get { return this._CarreraID; }
        set{ this._CarreraID = value;}
        }

        /// <summary>
        /// A byte only holds 0 to 255. An unchecked cast of 256 stores 0.
        /// </summary>
        byte _SemestreID;
        public byte SemestreID {
        get { return this._SemestreID; }
        set{ this._SemestreID = value;}
        }

        byte _TurnoID;
        public byte TurnoID {
        get { return this._TurnoID; }
        set{ this._TurnoID = value;}
        }

        /// <summary>
        /// SeccionID is kept as text, so a value like "01" keeps its leading zero, which a numeric
        /// type would drop.
        /// </summary>
        string _SeccionID;
        public string SeccionID {
        get { return this._SeccionID; }
        set{ this._SeccionID = value;}
        }

        short _SucursalID;
        public short SucursalID {
        get { return this._SucursalID; }
        set{ this._SucursalID = value;}
        }

        short _PensunID;
        public short PensunID {
        get { return this._PensunID; }
        set{ this._PensunID = value;}
        }

        int _PlanEstudiosDetalleID;
        public int PlanEstudiosDetalleID {
        get { return this._PlanEstudiosDetalleID; }
        set{ this._PlanEstudiosDetalleID = value;}
        }

        int _DocenteID;
        public int DocenteID {
        get { return this._DocenteID; }
        set{ this._DocenteID = value;}
        }

        /// <summary>
        /// NombresDocente is not looked up from DocenteID. Changing one leaves the other as it was.
        /// </summary>
        string _NombresDocente;
        public string NombresDocente {
        get { return this._NombresDocente; }
        set{ this._NombresDocente = value;}
        }

        /// <summary>
        /// MateriaID is a short here but an int in uspGetPlanEstudiosPorDocente and
        /// uspGetPlanEstudiosPorPeriodo, so copying from those classes needs an explicit cast.
        /// </summary>
        short _MateriaID;
        public short MateriaID {
        get { return this._MateriaID; }
        set{ this._MateriaID = value;}
        }

        short _AulaID;
        public short AulaID {
        get { return this._AulaID; }
        set{ this._AulaID = value;}
        }

        /// <summary>
        /// HorasSesion and MinutosSesion are stored separately and never normalised. One hour plus
        /// 90 minutes stays as 1 and 90.
        /// </summary>
        short _HorasSesion;
        public short HorasSesion {
        get { return this._HorasSesion; }
        set{ this._HorasSesion = value;}
        }

        short _MinutosSesion;
        public short MinutosSesion {
        get { return this._MinutosSesion; }
        set{ this._MinutosSesion = value;}
        }

        /// <summary>
        /// HorasSemestre and HorasSemana are independent values. Neither is computed from the other
        /// or from the session length.
        /// </summary>
        short _HorasSemestre;
        public short HorasSemestre {
        get { return this._HorasSemestre; }
        set{ this._HorasSemestre = value;}
        }

        short _HorasSemana;
        public short HorasSemana {
        get { return this._HorasSemana; }
        set{ this._HorasSemana = value;}
        }

        /// <summary>
        /// FechaIniSubsa and FechaFinSubsa are null until set. Nothing checks that the end comes
        /// after the start.
        /// </summary>
        Nullable<DateTime> _FechaIniSubsa;
        public Nullable<DateTime> FechaIniSubsa {
        get { return this._FechaIniSubsa; }
        set{ this._FechaIniSubsa = value;}
        }

        Nullable<DateTime> _FechaFinSubsa;
        public Nullable<DateTime> FechaFinSubsa {
        get { return this._FechaFinSubsa; }
        set{ this._FechaFinSubsa = value;}
        }

        /// <summary>
        /// Decimal keeps fractional credits exact, so 2.5 reads back as 2.5. CreditosMateria and
        /// Creditos are two separate fields with no link between them.
        /// </summary>
        decimal _CreditosMateria;
        public decimal CreditosMateria {
        get { return this._CreditosMateria; }
        set{ this._CreditosMateria = value;}
        }

        /// <summary>
        /// Unlike FechaCierreGrupo, this date is not nullable. An unset value reads as
        /// DateTime.MinValue rather than null, so code that looks for "no date" must compare
        /// against that value.
        /// </summary>
        DateTime _FechaCierreGrupoDetalle;
        public DateTime FechaCierreGrupoDetalle {
        get { return this._FechaCierreGrupoDetalle; }
        set{ this._FechaCierreGrupoDetalle = value;}
        }

        string _NombreCarrera;
        public string NombreCarrera {
        get { return this._NombreCarrera; }
        set{ this._NombreCarrera = value;}
        }

        string _NombreMateria;
        public string NombreMateria {
        get { return this._NombreMateria; }
        set{ this._NombreMateria = value;}
        }

        string _TipoMateriaID;
        public string TipoMateriaID {
        get { return this._TipoMateriaID; }
        set{ this._TipoMateriaID = value;}
        }

        string _NombreCapacidadTerminal;
        public string NombreCapacidadTerminal {
        get { return this._NombreCapacidadTerminal; }
        set{ this._NombreCapacidadTerminal = value;}
        }

        string _NombreTurno;
        public string NombreTurno {
        get { return this._NombreTurno; }
        set{ this._NombreTurno = value;}
        }

        decimal _Creditos;
        public decimal Creditos {
        get { return this._Creditos; }
        set{ this._Creditos = value;}
        }

        string _TituloModulo;
        public string TituloModulo {
        get { return this._TituloModulo; }
        set{ this._TituloModulo = value;}
        }

        string _AliasSeccion;
        public string AliasSeccion {
        get { return this._AliasSeccion; }
        set{ this._AliasSeccion = value;}
        }

        /// <summary>
        /// Reading .Value on a null FechaInicio, FechaFin or FechaCierreGrupo throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        Nullable<DateTime> _FechaInicio;
        public Nullable<DateTime> FechaInicio {
        get { return this._FechaInicio; }
        set{ this._FechaInicio = value;}
        }

        Nullable<DateTime> _FechaFin;
        public Nullable<DateTime> FechaFin {
        get { return this._FechaFin; }
        set{ this._FechaFin = value;}
        }

        Nullable<DateTime> _FechaCierreGrupo;
        public Nullable<DateTime> FechaCierreGrupo {
        get { return this._FechaCierreGrupo; }
        set{ this._FechaCierreGrupo = value;}
        }

        string _NombrePeriodo;
        public string NombrePeriodo {
        get { return this._NombrePeriodo; }
        set{ this._NombrePeriodo = value;}
        }

        /// <summary>
        /// AnioPeriodo fits a four-digit year within the short range. It is not derived from
        /// PeriodoID or NombrePeriodo.
        /// </summary>
        short _AnioPeriodo;
        public short AnioPeriodo {
        get { return this._AnioPeriodo; }
        set{ this._AnioPeriodo = value;}
        }

        #endregion
    }
}
