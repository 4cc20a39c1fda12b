/*
 * Defines five plain data carriers. Each is a class of private backing fields exposed through
 * public get/set properties, with no logic, validation or state shared between classes. Every
 * class has an implicit public parameterless constructor and public setters, so other code can
 * create an instance and fill it one property at a time, in any order. Fields typed as string or
 * as nullable value types start as null, while each non-nullable int field starts at 0. None of
 * the classes overrides Equals, so two instances holding identical values still compare as
 * different objects.
 */
using System;

namespace TalreNia
{
    #region Clases
    /// <summary>
    /// Holds the identifying columns PeriodoID through UnidadID, plus AlumnoID and a single Nota
    /// and FechaNota pair, under a non-nullable RegistroNotasSubsanacionID.
    /// </summary>
    public class uspGetRegistroNotasSubsanacion_Result
    {
        /// <summary>
        /// This is the only non-nullable field in the class, so it reads 0 until assigned, and a
        /// stored key of 0 looks the same to callers as one that was never set.
        /// </summary>
        private int _registroNotasSubsanacionID;
        /// <summary>
        /// TipoID is a string rather than a number, so null and an empty string are different
        /// values, and comparing it is a string comparison chosen by the caller.
        /// </summary>
        private string _tipoID;
        /// <summary>
        /// PeriodoID, CarreraID and MateriaID use short?, so values above 32767 cannot be stored;
        /// an int outside that range needs an explicit cast and will wrap or throw.
        /// </summary>
        private short? _periodoID;
        private int? _docenteID;
        /// <summary>
        /// SemestreID, TurnoID and UnidadID use byte?, limited to 0 through 255. In an unchecked
        /// context, (byte)300 stores 44, while a checked context throws OverflowException.
        /// </summary>
        private byte? _semestreID;
        private short? _carreraID;
        private short? _materiaID;
        private byte? _turnoID;
        private string _seccionID;
        private byte? _unidadID;
        private int? _alumnoID;
        /// <summary>
        /// Operators on decimal? are lifted. If Nota is null, then Nota + 1 is also null, and Nota
        /// &gt;= 10 and Nota &lt; 10 are both false, so a null value passes neither branch of a
        /// threshold test.
        /// </summary>
        private decimal? _nota;
        /// <summary>
        /// The DateTime keeps whatever Kind the assigned value had, and nothing here converts
        /// between local time and UTC.
        /// </summary>
        private DateTime? _fechaNota;

        public int RegistroNotasSubsanacionID
        {
            get
            {
                return _registroNotasSubsanacionID;
            }

            set
            {
                _registroNotasSubsanacionID = value;
            }
        }

        public string TipoID
        {
            get
            {
                return _tipoID;
            }

            set
            {
                _tipoID = value;
            }
        }

        public short? PeriodoID
        {
            get
            {
                return _periodoID;
            }

            set
            {
                _periodoID = value;
            }
        }

        public int? DocenteID
        {
            get
            {
                return _docenteID;
            }

            set
            {
                _docenteID = value;
            }
        }

        public byte? SemestreID
        {
            get
            {
                return _semestreID;
            }

            set
            {
                _semestreID = value;
            }
        }

        public short? CarreraID
        {
            get
            {
                return _carreraID;
            }

            set
            {
                _carreraID = value;
            }
        }

        public short? MateriaID
        {
            get
            {
                return _materiaID;
            }

            set
            {
                _materiaID = value;
            }
        }

        public byte? TurnoID
        {
            get
            {
                return _turnoID;
            }

            set
            {
                _turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return _seccionID;
            }

            set
            {
                _seccionID = value;
            }
        }

        public byte? UnidadID
        {
            get
            {
                return _unidadID;
            }

            set
            {
                _unidadID = value;
            }
        }

        public int? AlumnoID
        {
            get
            {
                return _alumnoID;
            }

            set
            {
                _alumnoID = value;
            }
        }

        public decimal? Nota
        {
            get
            {
                return _nota;
            }

            set
            {
                _nota = value;
            }
        }

        /// <summary>
        /// Reading FechaNota.Value when no date was assigned throws InvalidOperationException.
        /// Check HasValue first, or call GetValueOrDefault, which returns DateTime.MinValue.
        /// </summary>
        public DateTime? FechaNota
        {
            get
            {
                return _fechaNota;
            }

            set
            {
                _fechaNota = value;
            }
        }
    }

    /// <summary>
    /// Holds the same eight identifying columns as uspGetRegistroNotasSubsanacion_Result, without
    /// AlumnoID, together with per-UnidadID data: PesoUnidad, a FechaInicio/FechaFin range, and
    /// descriptive text next to TipoCriterioID.
    /// </summary>
    public class uspGetRegistroNotasXPeriodo_Result
    {
        /// <summary>
        /// This is the only non-nullable field here, so, as in the previous class, it reads 0 until
        /// set.
        /// </summary>
        private int _registroNotasID;
        private short? _periodoID;
        private int? _docenteID;
        private byte? _semestreID;
        private short? _carreraID;
        private short? _materiaID;
        private byte? _turnoID;
        private string _seccionID;
        private byte? _unidadID;
        /// <summary>
        /// Adding two byte? values produces int?, so a total such as 60 + 40 = 100 never wraps at
        /// 255. A null PesoUnidad makes that lifted sum null, while Enumerable.Sum over int? values
        /// skips nulls.
        /// </summary>
        private byte? _pesoUnidad;
        /// <summary>
        /// FechaInicio and FechaFin are set independently, and no relation between them is enforced
        /// here. The object can hold a FechaFin earlier than FechaInicio, or either date null.
        /// </summary>
        private DateTime? _fechaInicio;
        private DateTime? _fechaFin;
        /// <summary>
        /// DescripcionUnidad, TipoCriterioID and DescripcionCriterio are stored exactly as given,
        /// and null and empty are distinct states for each.
        /// </summary>
        private string _descripcionUnidad;
        private string _tipoCriterioID;
        private string _descripcionCriterio;

        public int RegistroNotasID
        {
            get
            {
                return _registroNotasID;
            }

            set
            {
                _registroNotasID = value;
            }
        }

        public short? PeriodoID
        {
            get
            {
                return _periodoID;
            }

            set
            {
                _periodoID = value;
            }
        }

        public int? DocenteID
        {
            get
            {
                return _docenteID;
            }

            set
            {
                _docenteID = value;
            }
        }

        public byte? SemestreID
        {
            get
            {
                return _semestreID;
            }

            set
            {
                _semestreID = value;
            }
        }

        public short? CarreraID
        {
            get
            {
                return _carreraID;
            }

            set
            {
                _carreraID = value;
            }
        }

        public short? MateriaID
        {
            get
            {
                return _materiaID;
            }

            set
            {
                _materiaID = value;
            }
        }

        public byte? TurnoID
        {
            get
            {
                return _turnoID;
            }

            set
            {
                _turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return _seccionID;
            }

            set
            {
                _seccionID = value;
            }
        }

        public byte? UnidadID
        {
            get
            {
                return _unidadID;
            }

            set
            {
                _unidadID = value;
            }
        }

        public byte? PesoUnidad
        {
            get
            {
                return _pesoUnidad;
            }

            set
            {
                _pesoUnidad = value;
            }
        }

        /// <summary>
        /// A lifted comparison such as FechaInicio &lt;= FechaFin returns false when either side is
        /// null. A range check written that way therefore drops rows with a missing date instead of
        /// throwing.
        /// </summary>
        public DateTime? FechaInicio
        {
            get
            {
                return _fechaInicio;
            }

            set
            {
                _fechaInicio = value;
            }
        }

        public DateTime? FechaFin
        {
            get
            {
                return _fechaFin;
            }

            set
            {
                _fechaFin = value;
            }
        }

        public string DescripcionUnidad
        {
            get
            {
                return _descripcionUnidad;
            }

            set
            {
                _descripcionUnidad = value;
            }
        }

        public string TipoCriterioID
        {
            get
            {
                return _tipoCriterioID;
            }

            set
            {
                _tipoCriterioID = value;
            }
        }

        public string DescripcionCriterio
        {
            get
            {
                return _descripcionCriterio;
            }

            set
            {
                _descripcionCriterio = value;
            }
        }
    }

    /// <summary>
    /// Holds one row per AlumnoID, with CodigoAlumno and NombresCompletosAlumno, the shared
    /// identifying columns, and a wide block of decimal? columns: NP1 to NP13 followed by NPP, NC1
    /// to NC13 followed by NPC, then NPA, NTE, NPR, EXU and NPU. Every field is nullable or a
    /// string, so a new instance has all members null.
    /// </summary>
    public class uspGetRegistroNotas_Result
    {
        private short? _periodoID;
        private int? _docenteID;
        private byte? _semestreID;
        private short? _carreraID;
        private short? _materiaID;
        private byte? _turnoID;
        private string _seccionID;
        private byte? _unidadID;
        private int? _alumnoID;
        private string _codigoAlumno;
        private string _nombresCompletosAlumno;
        /// <summary>
        /// The thirteen NP columns are separate properties, not an array, so code that walks them
        /// must name each one. Reflection through GetProperties does not guarantee declaration
        /// order, so a loop built on it must sort by name explicitly.
        /// </summary>
        private decimal? _np1;
        /// <summary>
        /// Each slot may be null independently. With NP1 = 14 and NP2 null, NP1 + NP2 is null, but
        /// new[] { NP1, NP2 }.Average() skips the null and returns 14.
        /// </summary>
        private decimal? _np2;
        private decimal? _np3;
        private decimal? _np4;
        private decimal? _np5;
        private decimal? _np6;
        private decimal? _np7;
        private decimal? _np8;
        private decimal? _np9;
        private decimal? _np10;
        private decimal? _np11;
        private decimal? _np12;
        private decimal? _np13;
        /// <summary>
        /// NPP is stored, not computed. Nothing here derives it from NP1 to NP13, so it holds
        /// whatever value was assigned and can disagree with them.
        /// </summary>
        private decimal? _npp;
        /// <summary>
        /// NC1 to NC13 follow the same layout and nullability as the NP group, and NPC follows them
        /// just as NPP follows NP13.
        /// </summary>
        private decimal? _nc1;
        private decimal? _nc2;
        private decimal? _nc3;
        private decimal? _nc4;
        private decimal? _nc5;
        private decimal? _nc6;
        private decimal? _nc7;
        private decimal? _nc8;
        private decimal? _nc9;
        private decimal? _nc10;
        private decimal? _nc11;
        private decimal? _nc12;
        private decimal? _nc13;
        /// <summary>
        /// Like NPP, this value is assigned from outside and is never recalculated from NC1 to NC13
        /// by this class.
        /// </summary>
        private decimal? _npc;
        /// <summary>
        /// NPA, NTE, NPR, EXU and NPU are independent stored values, with no relation enforced
        /// among them or to the groups above.
        /// </summary>
        private decimal? _npa;
        private decimal? _nte;
        private decimal? _npr;
        private decimal? _exu;
        private decimal? _npu;

        public short? PeriodoID
        {
            get
            {
                return _periodoID;
            }

            set
            {
                _periodoID = value;
            }
        }

        public int? DocenteID
        {
            get
            {
                return _docenteID;
            }

            set
            {
                _docenteID = value;
            }
        }

        public byte? SemestreID
        {
            get
            {
                return _semestreID;
            }

            set
            {
                _semestreID = value;
            }
        }

        public short? CarreraID
        {
            get
            {
                return _carreraID;
            }

            set
            {
                _carreraID = value;
            }
        }

        public short? MateriaID
        {
            get
            {
                return _materiaID;
            }

            set
            {
                _materiaID = value;
            }
        }

        public byte? TurnoID
        {
            get
            {
                return _turnoID;
            }

            set
            {
                _turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return _seccionID;
            }

            set
            {
                _seccionID = value;
            }
        }

        public byte? UnidadID
        {
            get
            {
                return _unidadID;
            }

            set
            {
                _unidadID = value;
            }
        }

        public int? AlumnoID
        {
            get
            {
                return _alumnoID;
            }

            set
            {
                _alumnoID = value;
            }
        }

        public string CodigoAlumno
        {
            get
            {
                return _codigoAlumno;
            }

            set
            {
                _codigoAlumno = value;
            }
        }

        public string NombresCompletosAlumno
        {
            get
            {
                return _nombresCompletosAlumno;
            }

            set
            {
                _nombresCompletosAlumno = value;
            }
        }

        /// <summary>
        /// Decimal keeps the scale it was given, so 14.0m and 14m compare equal, but ToString
        /// yields 14.0 and 14. Display code should pass a format explicitly.
        /// </summary>
        public decimal? NP1
        {
            get
            {
                return _np1;
            }

            set
            {
                _np1 = value;
            }
        }

        public decimal? NP2
        {
            get
            {
                return _np2;
            }

            set
            {
                _np2 = value;
            }
        }

        public decimal? NP3
        {
            get
            {
                return _np3;
            }

            set
            {
                _np3 = value;
            }
        }

        public decimal? NP4
        {
            get
            {
                return _np4;
            }

            set
            {
                _np4 = value;
            }
        }

        public decimal? NP5
        {
            get
            {
                return _np5;
            }

            set
            {
                _np5 = value;
            }
        }

        public decimal? NP6
        {
            get
            {
                return _np6;
            }

            set
            {
                _np6 = value;
            }
        }

        public decimal? NP7
        {
            get
            {
                return _np7;
            }

            set
            {
                _np7 = value;
            }
        }

        public decimal? NP8
        {
            get
            {
                return _np8;
            }

            set
            {
                _np8 = value;
            }
        }

        public decimal? NP9
        {
            get
            {
                return _np9;
            }

            set
            {
                _np9 = value;
            }
        }

        public decimal? NP10
        {
            get
            {
                return _np10;
            }

            set
            {
                _np10 = value;
            }
        }

        public decimal? NP11
        {
            get
            {
                return _np11;
            }

            set
            {
                _np11 = value;
            }
        }

        public decimal? NP12
        {
            get
            {
                return _np12;
            }

            set
            {
                _np12 = value;
            }
        }

        public decimal? NP13
        {
            get
            {
                return _np13;
            }

            set
            {
                _np13 = value;
            }
        }

        public decimal? NPP
        {
            get
            {
                return _npp;
            }

            set
            {
                _npp = value;
            }
        }

        public decimal? NC1
        {
            get
            {
                return _nc1;
            }

            set
            {
                _nc1 = value;
            }
        }

        public decimal? NC2
        {
            get
            {
                return _nc2;
            }

            set
            {
                _nc2 = value;
            }
        }

        public decimal? NC3
        {
            get
            {
                return _nc3;
            }

            set
            {
                _nc3 = value;
            }
        }

        public decimal? NC4
        {
            get
            {
                return _nc4;
            }

            set
            {
                _nc4 = value;
            }
        }

        public decimal? NC5
        {
            get
            {
                return _nc5;
            }

            set
            {
                _nc5 = value;
            }
        }

        public decimal? NC6
        {
            get
            {
                return _nc6;
            }

            set
            {
                _nc6 = value;
            }
        }

        public decimal? NC7
        {
            get
            {
                return _nc7;
            }

            set
            {
                _nc7 = value;
            }
        }

        public decimal? NC8
        {
            get
            {
                return _nc8;
            }

            set
            {
                _nc8 = value;
            }
        }

        public decimal? NC9
        {
            get
            {
                return _nc9;
            }

            set
            {
                _nc9 = value;
            }
        }

        public decimal? NC10
        {
            get
            {
                return _nc10;
            }

            set
            {
                _nc10 = value;
            }
        }

        public decimal? NC11
        {
            get
            {
                return _nc11;
            }

            set
            {
                _nc11 = value;
            }
        }

        public decimal? NC12
        {
            get
            {
                return _nc12;
            }

            set
            {
                _nc12 = value;
            }
        }

        public decimal? NC13
        {
            get
            {
                return _nc13;
            }

            set
            {
                _nc13 = value;
            }
        }

        public decimal? NPC
        {
            get
            {
                return _npc;
            }

            set
            {
                _npc = value;
            }
        }

        public decimal? NPA
        {
            get
            {
                return _npa;
            }

            set
            {
                _npa = value;
            }
        }

        public decimal? NTE
        {
            get
            {
                return _nte;
            }

            set
            {
                _nte = value;
            }
        }

        public decimal? NPR
        {
            get
            {
                return _npr;
            }

            set
            {
                _npr = value;
            }
        }

        public decimal? EXU
        {
            get
            {
                return _exu;
            }

            set
            {
                _exu = value;
            }
        }

        public decimal? NPU
        {
            get
            {
                return _npu;
            }

            set
            {
                _npu = value;
            }
        }
    }

    /// <summary>
    /// Pairs a Tipo string with an integer ID that reads 0 until set. Because Equals is not
    /// overridden, Distinct() on a list holding two separate instances with Tipo "A" and ID 5 keeps
    /// both; deduplication needs a comparer or a projection such as (Tipo, ID).
    /// </summary>
    public class uspGetRegistrosNotasAsistenciasXAlumno_Result
    {
        private string _tipo;
        private int _id;

        public string Tipo
        {
            get
            {
                return _tipo;
            }

            set
            {
                _tipo = value;
            }
        }

        public int ID
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }
    }

    /// <summary>
    /// Shares no fields with the other classes in this file. It is keyed by a non-nullable
    /// IngresoID that reads 0 until set, and every other field is nullable or a string.
    /// </summary>
    public class uspGetRendicionIngresos_Result
    {
        private int _ingresoID;
        private int? _personaID;
        private string _razonSocial;
        private string _tipoFondoID;
        private string _bancoID;
        /// <summary>
        /// MedioPagoID and, further down, TipoDocumentoID use short?, so they accept -32768 through
        /// 32767, and an int outside that range needs a cast that wraps or throws.
        /// </summary>
        private short? _medioPagoID;
        private string _monedaID;
        /// <summary>
        /// Multiplying decimal values adds their scales, so 100.50m times 3.75m gives exactly
        /// 376.8750m. If TipoCambio or the other operand is null, the lifted product is null.
        /// </summary>
        private decimal? _tipoCambio;
        /// <summary>
        /// Kept as a string, so leading zeros in a value such as "000123" survive, and any numeric
        /// parsing is left to the caller.
        /// </summary>
        private string _nroCheque;
        private string _tipoIngresoID;
        private short? _tipoDocumentoID;
        /// <summary>
        /// SerieDoc and NumeroDoc are separate strings, and joining them is left to callers. String
        /// concatenation treats null as empty, so "F1" + "-" + null yields "F1-" without an error.
        /// </summary>
        private string _serieDoc;
        private string _numeroDoc;
        private string _tipoPersonaID;
        /// <summary>
        /// FechaProceso keeps the DateTime Kind it was given, and no time zone conversion happens
        /// here.
        /// </summary>
        private DateTime? _fechaProceso;
        /// <summary>
        /// EstadoID is a free string with no allowed-value check here, so any text, null or empty
        /// can be stored.
        /// </summary>
        private string _estadoID;
        /// <summary>
        /// IncluyeIgv is a three-state bool?. The statement if (row.IncluyeIgv) does not compile,
        /// and both row.IncluyeIgv == true and GetValueOrDefault() treat null the same as false.
        /// </summary>
        private bool? _incluyeIgv;
        private decimal? _montoTotal;

        public int IngresoID
        {
            get
            {
                return _ingresoID;
            }

            set
            {
                _ingresoID = value;
            }
        }

        public int? PersonaID
        {
            get
            {
                return _personaID;
            }

            set
            {
                _personaID = value;
            }
        }

        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }

            set
            {
                _razonSocial = value;
            }
        }

        public string TipoFondoID
        {
            get
            {
                return _tipoFondoID;
            }

            set
            {
                _tipoFondoID = value;
            }
        }

        public string BancoID
        {
            get
            {
                return _bancoID;
            }

            set
            {
                _bancoID = value;
            }
        }

        public short? MedioPagoID
        {
            get
            {
                return _medioPagoID;
            }

            set
            {
                _medioPagoID = value;
            }
        }

        public string MonedaID
        {
            get
            {
                return _monedaID;
            }

            set
            {
                _monedaID = value;
            }
        }

        public decimal? TipoCambio
        {
            get
            {
                return _tipoCambio;
            }

            set
            {
                _tipoCambio = value;
            }
        }

        public string NroCheque
        {
            get
            {
                return _nroCheque;
            }

            set
            {
                _nroCheque = value;
            }
        }

        public string TipoIngresoID
        {
            get
            {
                return _tipoIngresoID;
            }

            set
            {
                _tipoIngresoID = value;
            }
        }

        public short? TipoDocumentoID
        {
            get
            {
                return _tipoDocumentoID;
            }

            set
            {
                _tipoDocumentoID = value;
            }
        }

        public string SerieDoc
        {
            get
            {
                return _serieDoc;
            }

            set
            {
                _serieDoc = value;
            }
        }

        public string NumeroDoc
        {
            get
            {
                return _numeroDoc;
            }

            set
            {
                _numeroDoc = value;
            }
        }

        public string TipoPersonaID
        {
            get
            {
                return _tipoPersonaID;
            }

            set
            {
                _tipoPersonaID = value;
            }
        }

        public DateTime? FechaProceso
        {
            get
            {
                return _fechaProceso;
            }

            set
            {
                _fechaProceso = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return _estadoID;
            }

            set
            {
                _estadoID = value;
            }
        }

        public bool? IncluyeIgv
        {
            get
            {
                return _incluyeIgv;
            }

            set
            {
                _incluyeIgv = value;
            }
        }

        /// <summary>
        /// MontoTotal.GetValueOrDefault() turns a missing total into 0m, which adds nothing to a
        /// running sum but hides that the value was absent. Enumerable.Sum over decimal? values
        /// skips nulls in the same way and returns 0 for an empty sequence.
        /// </summary>
        public decimal? MontoTotal
        {
            get
            {
                return _montoTotal;
            }

            set
            {
                _montoTotal = value;
            }
        }
    }
    #endregion
}
