/*
 * Declares three mutable record types that carry study-plan data, and none of them contains logic.
 * Each public property reads or writes exactly one private field, or a compiler-generated one for
 * PensunDetCicloID, with no validation, conversion or cross-field update. Whatever code fills an
 * instance alone decides what the values mean. Callers create an object with the parameterless
 * constructor and then assign properties in any order. Any property left unassigned keeps its type
 * default: 0 for numbers, null for strings and nullable dates, false for bool, and
 * DateTime.MinValue for the non-nullable dates.
 */
using System;
namespace PeldeZa
{
    #region Obtener Info Plan Estudios

    #region ENTGetPlanEstudiosAbiertosXDocente_Result
    /// <summary>
    /// Flat record of 37 private fields mixing identifiers, session and hour counts, names and
    /// dates. Because every setter simply stores its value, an instance can be partly filled, and a
    /// reader cannot tell an unset numeric key from a real 0.
    /// </summary>
    public class ENTGetPlanEstudiosAbiertosXDocente_Result
    {
        /// <summary>
        /// PlanEstudiosID, PlanEstudiosDetalleID and DocenteID are the only int keys in this class.
        /// The remaining identifiers are short or byte, so they must fit -32768..32767 or 0..255
        /// respectively.
        /// </summary>
        private int _PlanEstudiosID;
        private short _PeriodoID;
        private short _CarreraID;
        /// <summary>
        /// Byte limits this value to 0..255. An unchecked cast from a wider int wraps silently,
        /// e.g. (byte)300 stores 44, and this class raises no error.
        /// </summary>
        private byte _SemestreID;
        private byte _TurnoID;
        /// <summary>
        /// Unlike the numeric keys, this identifier is a string, so its default is null rather than
        /// 0, and matching it against other rows is a string comparison.
        /// </summary>
        private string _SeccionID;
        private short _SucursalID;
        private short _PensunID;
        private int _PlanEstudiosDetalleID;
        private int _DocenteID;
        private short _MateriaID;
        private short _AulaID;
        /// <summary>
        /// Hours and minutes of a session live in separate shorts that nothing here combines or
        /// normalizes. Assigning MinutosSesion = 90 returns 90, not 1 hour and 30 minutes.
        /// </summary>
        private short _HorasSesion;
        private short _MinutosSesion;
        /// <summary>
        /// HorasSemestre and HorasSemana are independent. Changing one never recalculates the
        /// other, so any consistency between them is up to the code that sets them.
        /// </summary>
        private short _HorasSemestre;
        private short _HorasSemana;
        /// <summary>
        /// Nullable dates: null here means no value was assigned, which differs from the
        /// non-nullable FechaCierreGrupoDetalle below.
        /// </summary>
        private DateTime? _FechaIniSubsa;
        private DateTime? _FechaFinSubsa;
        /// <summary>
        /// CreditosMateria and Creditos are two separate decimal fields. Neither is derived from
        /// the other, and decimal keeps fractional values such as 2.5 without binary rounding.
        /// </summary>
        private decimal _CreditosMateria;
        /// <summary>
        /// Non-nullable, so an instance whose setter is never called reports DateTime.MinValue
        /// instead of null. Readers must test for that value to detect "not set".
        /// </summary>
        private DateTime _FechaCierreGrupoDetalle;
        private string _NombreCarrera;
        private string _NombreMateria;
        private string _ColorMateria;
        private string _TipoMateriaID;
        private string _NombreCapacidadTerminal;
        private string _NombreTurno;
        /// <summary>
        /// Here Creditos is decimal, whereas the same-named property in
        /// ENTGetPlanEstudiosDetalleXCamposTodos_Result is a string. Copying between the two types
        /// needs an explicit conversion.
        /// </summary>
        private decimal _Creditos;
        private string _UrlReunion;
        private string _TituloModulo;
        private string _AliasSeccion;
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        private DateTime? _FechaCierreGrupo;
        private string _NombrePeriodo;
        private short _AnioPeriodo;
        private string _NombreDocente;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool _MateriaModoSubsanacion;
        #region Propiedades
        /// <summary>
        /// Explicit public parameterless constructor that sets nothing, leaving every field at its
        /// default. Object-initializer syntax and any code that creates instances through a
        /// no-argument constructor depend on it.
        /// </summary>
        public ENTGetPlanEstudiosAbiertosXDocente_Result() { }

        /// <summary>
        /// Pass-through accessor, like every property below: the getter returns the field as stored
        /// and the setter overwrites it unconditionally, so the last assignment wins.
        /// </summary>
        public int PlanEstudiosID
        {
            get { return this._PlanEstudiosID; }
            set { this._PlanEstudiosID = value; }
        }
        public short PeriodoID
        {
            get { return this._PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return this._CarreraID; }
            set { this._CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return this._SemestreID; }
            set { this._SemestreID = value; }
        }

        public byte TurnoID
        {
            get { return this._TurnoID; }
            set { this._TurnoID = value; }
        }

        public string SeccionID
        {
            get { return this._SeccionID; }
            set { this._SeccionID = value; }
        }

        public short SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }

        public short PensunID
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

        public short MateriaID
        {
            get { return this._MateriaID; }
            set { this._MateriaID = value; }
        }

        public short AulaID
        {
            get { return this._AulaID; }
            set { this._AulaID = value; }
        }

        /// <summary>
        /// Range is that of short. An unchecked cast of 40000 stores -25536, and the setter accepts
        /// negative values without complaint.
        /// </summary>
        public short HorasSesion
        {
            get { return this._HorasSesion; }
            set { this._HorasSesion = value; }
        }

        public short MinutosSesion
        {
            get { return this._MinutosSesion; }
            set { this._MinutosSesion = value; }
        }

        public short HorasSemestre
        {
            get { return this._HorasSemestre; }
            set { this._HorasSemestre = value; }
        }
        public short HorasSemana
        {
            get { return this._HorasSemana; }
            set { this._HorasSemana = value; }
        }
        /// <summary>
        /// Both ends of this pair are nullable and set independently. Nothing guarantees that
        /// FechaIniSubsa precedes FechaFinSubsa, or that both are present together.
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
        /// Stored as a plain DateTime while its sibling FechaCierreGrupo is nullable, so the two
        /// can disagree in whether a value is present.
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

        /// <summary>
        /// Holds whatever string is assigned; no format is checked here.
        /// </summary>
        public string UrlReunion
        {
            get { return this._UrlReunion; }
            set { this._UrlReunion = value; }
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

        /// <summary>
        /// FechaInicio and FechaFin are independent nullable values. The class does not check their
        /// order.
        /// </summary>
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

        public short AnioPeriodo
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
        /// Last field of this type; like the other bool in the file, it reads false until set.
        /// </summary>
        public bool MateriaModoSubsanacion
        {
            get { return this._MateriaModoSubsanacion; }
            set { this._MateriaModoSubsanacion = value; }
        }
        #endregion
    }
    #endregion ENTGetPlanEstudiosAbiertosXDocente_Result



    #region ENTGetPlanEstudiosDatosAdicionales_Result
    /// <summary>
    /// Record of 20 fields. Its first six keys (PlanEstudiosID through SeccionID) match those of
    /// ENTGetPlanEstudiosAbiertosXDocente_Result in name and type, so rows of both types can be
    /// paired on those values by calling code. It adds cycle, plan-type, warehouse, state and
    /// branch descriptions.
    /// </summary>
    public class ENTGetPlanEstudiosDatosAdicionales_Result
    {
        /// <summary>
        /// Same int key as in the first type, and 0 until assigned.
        /// </summary>
        private int _PlanEstudiosID;
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private byte _TurnoID;
        private string _SeccionID;
        private string _AliasSeccion;
        /// <summary>
        /// Nullable range with no ordering check, as in the first type.
        /// </summary>
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        /// <summary>
        /// Byte, so values above 255 cannot be represented; an unchecked narrowing cast wraps
        /// around.
        /// </summary>
        private byte _CicloID;
        private string _Titulo;
        private string _DescripcionCiclo;
        /// <summary>
        /// TipoPlanID and EstadoID are string codes, not numbers. Their paired Descri fields are
        /// stored separately and are not looked up from the codes by this class.
        /// </summary>
        private string _TipoPlanID;
        private string _DescriTipoPlanCarrera;
        /// <summary>
        /// AlmacenID and SucursalID are both short. Their names are held in NombreAlmacen and
        /// NombreSucursal, which are never filled automatically from the IDs.
        /// </summary>
        private short _AlmacenID;
        private short _SucursalID;
        private string _NombreAlmacen;
        private string _EstadoID;
        private string _DescriEstado;
        private string _NombreSucursal;
        #region Propiedades
        /// <summary>
        /// Empty public constructor; every field starts at its default until a setter runs.
        /// </summary>
        public ENTGetPlanEstudiosDatosAdicionales_Result() { }

        public int PlanEstudiosID
        {
            get { return this._PlanEstudiosID; }
            set { this._PlanEstudiosID = value; }
        }
        public short PeriodoID
        {
            get { return this._PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return this._CarreraID; }
            set { this._CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return this._SemestreID; }
            set { this._SemestreID = value; }
        }

        public byte TurnoID
        {
            get { return this._TurnoID; }
            set { this._TurnoID = value; }
        }

        public string SeccionID
        {
            get { return this._SeccionID; }
            set { this._SeccionID = value; }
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

        public byte CicloID
        {
            get { return this._CicloID; }
            set { this._CicloID = value; }
        }

        public string Titulo
        {
            get { return this._Titulo; }
            set { this._Titulo = value; }
        }

        public string DescripcionCiclo
        {
            get { return this._DescripcionCiclo; }
            set { this._DescripcionCiclo = value; }
        }

        public string TipoPlanID
        {
            get { return this._TipoPlanID; }
            set { this._TipoPlanID = value; }
        }
        public string DescriTipoPlanCarrera
        {
            get { return this._DescriTipoPlanCarrera; }
            set { this._DescriTipoPlanCarrera = value; }
        }

        public short AlmacenID
        {
            get { return this._AlmacenID; }
            set { this._AlmacenID = value; }
        }

        public short SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }

        public string NombreAlmacen
        {
            get { return this._NombreAlmacen; }
            set { this._NombreAlmacen = value; }
        }

        public string EstadoID
        {
            get { return this._EstadoID; }
            set { this._EstadoID = value; }
        }

        public string DescriEstado
        {
            get { return this._DescriEstado; }
            set { this._DescriEstado = value; }
        }

        public string NombreSucursal
        {
            get { return this._NombreSucursal; }
            // Setter stores the reference as given, including null.
            set { this._NombreSucursal = value; }
        }
        #endregion
    }
    #endregion ENTGetPlanEstudiosDatosAdicionales_Result

    #region ENTGetPlanEstudiosDetalleXCamposTodos_Result
    /// <summary>
    /// Record of 35 explicit fields plus one auto-property. It closely parallels
    /// ENTGetPlanEstudiosAbiertosXDocente_Result, but it has no PlanEstudiosID, ColorMateria,
    /// UrlReunion or MateriaModoSubsanacion. It uses NombresDocente where that type uses
    /// NombreDocente, and it adds Seleccionado, OrdenRegistro and PensunDetCicloID.
    /// </summary>
    public class ENTGetPlanEstudiosDetalleXCamposTodos_Result
    {
        /// <summary>
        /// Without a PlanEstudiosID field, rows of this type are identified only by the remaining
        /// keys, such as PlanEstudiosDetalleID.
        /// </summary>
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private byte _TurnoID;
        private string _SeccionID;
        private short _SucursalID;
        private short _PensunID;
        private int _PlanEstudiosDetalleID;
        private int _DocenteID;
        /// <summary>
        /// Named NombresDocente (plural), so mapping by property name from the first type's
        /// NombreDocente will not match automatically.
        /// </summary>
        private string _NombresDocente;
        private short _MateriaID;
        private short _AulaID;
        private short _HorasSesion;
        private short _MinutosSesion;
        private short _HorasSemestre;
        private short _HorasSemana;
        private DateTime? _FechaIniSubsa;
        private DateTime? _FechaFinSubsa;
        private decimal _CreditosMateria;
        /// <summary>
        /// Non-nullable like its counterpart in the first type; an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaCierreGrupoDetalle;
        private string _NombreCarrera;
        private string _NombreMateria;
        private string _TipoMateriaID;
        private string _NombreCapacidadTerminal;
        private string _NombreTurno;
        /// <summary>
        /// String rather than decimal here, so it can hold text that is not a number. Any
        /// arithmetic needs parsing, and null is a possible value.
        /// </summary>
        private string _Creditos;
        private string _TituloModulo;
        private string _AliasSeccion;
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        private DateTime? _FechaCierreGrupo;
        private string _NombrePeriodo;
        private short _AnioPeriodo;
        /// <summary>
        /// Plain flag that defaults to false. The class never sets it itself.
        /// </summary>
        private bool _Seleccionado;
        /// <summary>
        /// Short ordering value. Nothing here sorts, renumbers or checks uniqueness, so duplicate
        /// or missing positions are possible unless the caller prevents them.
        /// </summary>
        private short _OrdenRegistro;
        #region Propiedades
        /// <summary>
        /// Empty constructor; all fields, including the auto-property, start at their defaults.
        /// </summary>
        public ENTGetPlanEstudiosDetalleXCamposTodos_Result() { }

        public short PeriodoID
        {
            get { return this._PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return this._CarreraID; }
            set { this._CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return this._SemestreID; }
            set { this._SemestreID = value; }
        }

        public byte TurnoID
        {
            get { return this._TurnoID; }
            set { this._TurnoID = value; }
        }

        public string SeccionID
        {
            get { return this._SeccionID; }
            set { this._SeccionID = value; }
        }

        public short SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }

        public short PensunID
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

        public string NombresDocente
        {
            get { return this._NombresDocente; }
            set { this._NombresDocente = value; }
        }

        public short MateriaID
        {
            get { return this._MateriaID; }
            set { this._MateriaID = value; }
        }

        public short AulaID
        {
            get { return this._AulaID; }
            set { this._AulaID = value; }
        }

        public short HorasSesion
        {
            get { return this._HorasSesion; }
            set { this._HorasSesion = value; }
        }

        public short MinutosSesion
        {
            get { return this._MinutosSesion; }
            set { this._MinutosSesion = value; }
        }

        public short HorasSemestre
        {
            get { return this._HorasSemestre; }
            set { this._HorasSemestre = value; }
        }

        public short HorasSemana
        {
            get { return this._HorasSemana; }
            set { this._HorasSemana = value; }
        }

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

        /// <summary>
        /// Returns the stored string unchanged, with no numeric formatting applied.
        /// </summary>
        public string Creditos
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

        public short AnioPeriodo
        {
            get { return this._AnioPeriodo; }
            set { this._AnioPeriodo = value; }
        }
        /// <summary>
        /// Getter and setter only. Toggling it changes no other field.
        /// </summary>
        public bool Seleccionado
        {
            get { return this._Seleccionado; }
            set { this._Seleccionado = value; }
        }

        /// <summary>
        /// Holds any short, including negatives and duplicates across instances.
        /// </summary>
        public short OrdenRegistro
        {
            get { return this._OrdenRegistro; }
            set { this._OrdenRegistro = value; }
        }

        /// <summary>
        /// Auto-property with a compiler-generated backing field. It behaves exactly like the
        /// hand-written accessors above and starts at 0.
        /// </summary>
        public short PensunDetCicloID { get; set; }
        #endregion
    }
    #endregion ENTGetPlanEstudiosDetalleXCamposTodos_Result

    #endregion Obtener Info Plan Estudios
}
