/*
 * Six plain, mutable data holders carry flat result rows, one row per instance. The first three
 * hold rows keyed by PlanEstudiosID, PensunID, PeriodoID, CarreraID, SemestreID, TurnoID and
 * SeccionID. The last three hold payment installment rows keyed by PlanPagoID, MatriculaID and
 * AlumnoID. No class inherits from another or refers to another, and no setter validates, converts
 * or links values, so any consistency between properties, such as between dates or amounts, must
 * be kept by whatever code fills or reads these objects. Every class has a public empty
 * constructor plus public get/set properties, so rows can be built field by field in any order.
 */
namespace PeldeZa
{
    using System;
    
    /// <summary>
    /// Holds the widest row in the file: group keys plus per-subject detail, display names, credit
    /// values, dates and an enrolled-student count. Properties shared with the other two plan
    /// classes use the same C# types (PlanEstudiosID int, PensunID short, SemestreID and TurnoID
    /// byte, SeccionID string). Because of that, rows of these classes can be compared or joined on
    /// those keys without casts.
    /// </summary>
    public  class ENTGetPlanEstudiosVigentes_Result
    {
        /// <summary>
        /// Each backing field starts at its type's default until a setter runs. Numbers start at 0,
        /// strings at null, nullable dates at null, and plain DateTime fields at DateTime.MinValue.
        /// A freshly constructed instance therefore cannot be told apart from one whose ID was
        /// explicitly set to 0.
        /// </summary>
        private int planEstudiosID;
        private short periodoID;
        private short carreraID;
        /// <summary>
        /// A byte holds only 0 to 255. A wider value cast with (byte) in an unchecked context keeps
        /// only its low eight bits, so (byte)256 stores 0 and (byte)300 stores 44.
        /// </summary>
        private byte semestreID;
        private byte turnoID;
        /// <summary>
        /// SeccionID is a string while the other group keys are numeric, so comparing sections is
        /// string equality. That comparison is case- and whitespace-sensitive unless the caller
        /// normalizes, and null and "" count as different values.
        /// </summary>
        private string seccionID;
        private short sucursalID;
        private short pensunID;
        private int planEstudiosDetalleID;
        private int docenteID;
        private short materiaID;
        private short aulaID;
        private short horasSesion;
        private short minutosSesion;
        private short horasSemestre;
        private short horasSemana;
        /// <summary>
        /// These dates are Nullable&lt;DateTime&gt;, so "no value" is null, with HasValue false.
        /// Reading .Value while it is null throws InvalidOperationException, so callers should test
        /// HasValue or use GetValueOrDefault.
        /// </summary>
        private Nullable<System.DateTime> fechaIniSubsa;
        private Nullable<System.DateTime> fechaFinSubsa;
        /// <summary>
        /// decimal keeps base-10 fractions exact, so 0.1m + 0.2m equals 0.3m. CreditosMateria and
        /// Creditos are separate fields, and no code here keeps them equal or derives one from the
        /// other.
        /// </summary>
        private decimal creditosMateria;
        /// <summary>
        /// Unlike FechaCierreGrupo further down, this close date is a non-nullable DateTime. A
        /// missing value cannot be stored as null here and shows up as DateTime.MinValue if the
        /// setter is never called.
        /// </summary>
        private System.DateTime fechaCierreGrupoDetalle;
        private string nombreCarrera;
        private string tipoCarreraID;
        private string descriTipoCarrera;
        private string nombreMateria;
        private string tipoMateriaID;
        private string nombreCapacidadTerminal;
        private string nombreTurno;
        private decimal creditos;
        private string tituloModulo;
        private string aliasSeccion;
        private Nullable<System.DateTime> fechaInicio;
        /// <summary>
        /// This count is an int, while the matching count in ENTGetPlanEstudiosXParametros_Result
        /// (CantidadAlumnos) is a short. Copying this value there needs an explicit cast, and in an
        /// unchecked context 40000 would become -25536.
        /// </summary>
        private int cantAlumMatriculados;
        private Nullable<System.DateTime> fechaFin;
        private Nullable<System.DateTime> fechaCierreGrupo;
        private string nombrePeriodo;
        private short anioPeriodo;
        private string informacionGeneral;
    
        /// <summary>
        /// The empty constructor leaves every field at its default, which lets object initializers
        /// or reflection-based mappers fill the properties one by one after creation.
        /// </summary>
        public ENTGetPlanEstudiosVigentes_Result()
        {
        }
    
        /// <summary>
        /// All properties in this file follow this shape: the getter returns the private field and
        /// the setter assigns it unchanged. Changing a field's type therefore means changing both
        /// the field and its property together.
        /// </summary>
        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        public short PensunID
        {
            get { return pensunID; }
            set { pensunID = value; }
        }
        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }
        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        public short AulaID
        {
            get { return aulaID; }
            set { aulaID = value; }
        }
        public short HorasSesion
        {
            get { return horasSesion; }
            set { horasSesion = value; }
        }
        public short MinutosSesion
        {
            get { return minutosSesion; }
            set { minutosSesion = value; }
        }
        public short HorasSemestre
        {
            get { return horasSemestre; }
            set { horasSemestre = value; }
        }
        public short HorasSemana
        {
            get { return horasSemana; }
            set { horasSemana = value; }
        }
        public Nullable<System.DateTime> FechaIniSubsa
        {
            get { return fechaIniSubsa; }
            set { fechaIniSubsa = value; }
        }
        public Nullable<System.DateTime> FechaFinSubsa
        {
            get { return fechaFinSubsa; }
            set { fechaFinSubsa = value; }
        }
        public decimal CreditosMateria
        {
            get { return creditosMateria; }
            set { creditosMateria = value; }
        }
        public System.DateTime FechaCierreGrupoDetalle
        {
            get { return fechaCierreGrupoDetalle; }
            set { fechaCierreGrupoDetalle = value; }
        }
        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }
        public string TipoCarreraID
        {
            get { return tipoCarreraID; }
            set { tipoCarreraID = value; }
        }
        public string DescriTipoCarrera
        {
            get { return descriTipoCarrera; }
            set { descriTipoCarrera = value; }
        }
        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }
        public string TipoMateriaID
        {
            get { return tipoMateriaID; }
            set { tipoMateriaID = value; }
        }
        public string NombreCapacidadTerminal
        {
            get { return nombreCapacidadTerminal; }
            set { nombreCapacidadTerminal = value; }
        }
        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }
        public decimal Creditos
        {
            get { return creditos; }
            set { creditos = value; }
        }
        public string TituloModulo
        {
            get { return tituloModulo; }
            set { tituloModulo = value; }
        }
        public string AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }
        /// <summary>
        /// FechaInicio, FechaFin and FechaCierreGrupo are all nullable and independent. Nothing
        /// here checks that a start date precedes an end date, so an inverted or half-filled range
        /// is stored as given.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        public int CantAlumMatriculados
        {
            get { return cantAlumMatriculados; }
            set { cantAlumMatriculados = value; }
        }
        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        public Nullable<System.DateTime> FechaCierreGrupo
        {
            get { return fechaCierreGrupo; }
            set { fechaCierreGrupo = value; }
        }
        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }
        public short AnioPeriodo
        {
            get { return anioPeriodo; }
            set { anioPeriodo = value; }
        }
        public string InformacionGeneral
        {
            get { return informacionGeneral; }
            set { informacionGeneral = value; }
        }
    }
    
    /// <summary>
    /// Holds a lighter row per plan: group keys, plan type, start, end and cutoff dates, three
    /// short counts with a string unit field, a branch key, a student count and a section alias. It
    /// has no per-subject or teacher fields, unlike ENTGetPlanEstudiosVigentes_Result.
    /// </summary>
    public  class ENTGetPlanEstudiosXParametros_Result
    {
        private int planEstudiosID;
        private short pensunID;
        private string tipoPlanEstdID;
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private string seccionID;
        private byte turnoID;
        /// <summary>
        /// All three dates here are nullable, so each can be absent on its own. Any ordering among
        /// FechaInicio, FechaTopeIns and FechaFin is not enforced by this class.
        /// </summary>
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
        private Nullable<System.DateTime> fechaTopeIns;
        /// <summary>
        /// These counts are short, limited to -32768 to 32767. Negative numbers are accepted by the
        /// setters because nothing here checks the sign.
        /// </summary>
        private short cantHoras;
        private short cantModulos;
        private short cantTiempo;
        /// <summary>
        /// TipoTiempo is a free string stored as given. Interpreting CantTiempo together with it is
        /// up to the caller, since no member here combines them.
        /// </summary>
        private string tipoTiempo;
        private short sucursalID;
        /// <summary>
        /// CantidadAlumnos is a short, not an int as in ENTGetPlanEstudiosVigentes_Result. Copying
        /// in the other direction widens implicitly and needs no cast.
        /// </summary>
        private short cantidadAlumnos;
        private string aliasSeccion;
    
        /// <summary>
        /// The empty constructor leaves dates null, counts 0 and strings null until assigned.
        /// </summary>
        public ENTGetPlanEstudiosXParametros_Result()
        {
        }
    
        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        public short PensunID
        {
            get { return pensunID; }
            set { pensunID = value; }
        }
        public string TipoPlanEstdID
        {
            get { return tipoPlanEstdID; }
            set { tipoPlanEstdID = value; }
        }
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        public Nullable<System.DateTime> FechaTopeIns
        {
            get { return fechaTopeIns; }
            set { fechaTopeIns = value; }
        }
        public short CantHoras
        {
            get { return cantHoras; }
            set { cantHoras = value; }
        }
        public short CantModulos
        {
            get { return cantModulos; }
            set { cantModulos = value; }
        }
        public short CantTiempo
        {
            get { return cantTiempo; }
            set { cantTiempo = value; }
        }
        public string TipoTiempo
        {
            get { return tipoTiempo; }
            set { tipoTiempo = value; }
        }
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        public short CantidadAlumnos
        {
            get { return cantidadAlumnos; }
            set { cantidadAlumnos = value; }
        }
        public string AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }
    }
    
    /// <summary>
    /// Holds a small row that links PensunID, PlanEstudiosID and MateriaID with a career, a turno
    /// and a section. It repeats NombreCarrera and NombreTurno beside their IDs, so a name and its
    /// ID can drift apart if only one of them is updated.
    /// </summary>
    public  class ENTGetPlanMateriaTurnoSeccion_Result
    {
        /// <summary>
        /// The field order here differs from the other classes (PensunID before PlanEstudiosID).
        /// Because these are plain properties, any mapping that goes by name is unaffected, but
        /// positional mapping would be affected.
        /// </summary>
        private short pensunID;
        private int planEstudiosID;
        private short materiaID;
        private short carreraID;
        private string nombreCarrera;
        private byte turnoID;
        private string nombreTurno;
        private string seccionID;
        private byte semestreID;
    
        public ENTGetPlanMateriaTurnoSeccion_Result()
        {
        }
    
        public short PensunID
        {
            get { return pensunID; }
            set { pensunID = value; }
        }
        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
    }
    
    /// <summary>
    /// Holds one payment installment row. The fields here are exactly the set shared by all three
    /// payment classes in this file, and ENTGetPlanPagoAlumno_Result is this set plus MesID and
    /// NombreMes.
    /// </summary>
    public  class ENTGetPlanPagoAlumnoSinMatricula_Result
    {
        private int planPagoID;
        private int matriculaID;
        /// <summary>
        /// TasaID is a short and DeclaracionPagoID an int. The same names carry the same types in
        /// the other two payment classes, so values copy across without casts.
        /// </summary>
        private short tasaID;
        private string tipoPagoID;
        private int declaracionPagoID;
        private string descripcionPago;
        private int alumnoID;
        /// <summary>
        /// NroCuota is a byte, so the highest storable installment number is 255. A value cast down
        /// from a larger int wraps instead of failing, for example (byte)260 is 4 in an unchecked
        /// context.
        /// </summary>
        private byte nroCuota;
        /// <summary>
        /// FechaVencimiento is non-nullable, so an unset due date reads as DateTime.MinValue rather
        /// than null. Date comparisons should treat that value as "not set".
        /// </summary>
        private System.DateTime fechaVencimiento;
        /// <summary>
        /// MontoCuota and SaldoCuota are independent decimals. Nothing keeps the balance at or
        /// below the amount or at or above zero, so a row with MontoCuota 100.00m and SaldoCuota
        /// 150.00m is stored as is.
        /// </summary>
        private decimal montoCuota;
        private decimal saldoCuota;
        /// <summary>
        /// EstadoID and Observacion are unchecked strings. Either may be null or empty, and any
        /// status code is compared by the caller with ordinary string equality.
        /// </summary>
        private string estadoID;
        private string observacion;
    
        /// <summary>
        /// The empty constructor leaves both decimals at 0m and NroCuota at 0, so a new row looks
        /// like installment 0 with nothing due.
        /// </summary>
        public ENTGetPlanPagoAlumnoSinMatricula_Result()
        {
        }
    
        public int PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }
        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }
        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }
        public string TipoPagoID
        {
            get { return tipoPagoID; }
            set { tipoPagoID = value; }
        }
        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }
        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        public System.DateTime FechaVencimiento
        {
            get { return fechaVencimiento; }
            set { fechaVencimiento = value; }
        }
        public decimal MontoCuota
        {
            get { return montoCuota; }
            set { montoCuota = value; }
        }
        public decimal SaldoCuota
        {
            get { return saldoCuota; }
            set { saldoCuota = value; }
        }
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }
    }
    
    /// <summary>
    /// Extends the shared payment fields with a last-modified timestamp, a month pair and the five
    /// group keys PeriodoID, CarreraID, SemestreID, TurnoID and SeccionID. This lets each
    /// installment row carry the group it belongs to, using the same types as the plan classes
    /// above.
    /// </summary>
    public  class ENTGetPlanPagoAlumnoXGrupo_Result
    {
        private int planPagoID;
        private int matriculaID;
        private short tasaID;
        private string tipoPagoID;
        private string descripcionPago;
        private int alumnoID;
        /// <summary>
        /// DeclaracionPagoID is declared after AlumnoID here and in ENTGetPlanPagoAlumno_Result,
        /// but before DescripcionPago in ENTGetPlanPagoAlumnoSinMatricula_Result. Name-based
        /// mapping is unaffected by this order.
        /// </summary>
        private int declaracionPagoID;
        private byte nroCuota;
        private System.DateTime fechaVencimiento;
        private decimal montoCuota;
        private decimal saldoCuota;
        private string estadoID;
        private string observacion;
        /// <summary>
        /// FechaUltMod is a non-nullable DateTime found only in this payment class. Copying a row
        /// to the other two payment classes drops it silently, and an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime fechaUltMod;
        /// <summary>
        /// MesID (byte) and NombreMes (string) are stored separately with no lookup between them,
        /// so they can disagree if they are set from different sources.
        /// </summary>
        private byte mesID;
        private string nombreMes;
        /// <summary>
        /// These group keys match the plan classes in type (short, short, byte, byte, string). A
        /// row here can therefore be compared to a plan row by direct equality on each key.
        /// </summary>
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        private string seccionID;
    
        /// <summary>
        /// The empty constructor leaves all five group keys at 0 or null, which cannot be told
        /// apart from a real key of 0.
        /// </summary>
        public ENTGetPlanPagoAlumnoXGrupo_Result()
        {
        }
    
        public int PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }
        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }
        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }
        public string TipoPagoID
        {
            get { return tipoPagoID; }
            set { tipoPagoID = value; }
        }
        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }
        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        public System.DateTime FechaVencimiento
        {
            get { return fechaVencimiento; }
            set { fechaVencimiento = value; }
        }
        public decimal MontoCuota
        {
            get { return montoCuota; }
            set { montoCuota = value; }
        }
        public decimal SaldoCuota
        {
            get { return saldoCuota; }
            set { saldoCuota = value; }
        }
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
    }
    
    /// <summary>
    /// Carries the shared installment fields plus MesID and NombreMes, without the group keys or
    /// FechaUltMod of ENTGetPlanPagoAlumnoXGrupo_Result. A row of that class can be copied into
    /// this one property by property with no casts.
    /// </summary>
    public  class ENTGetPlanPagoAlumno_Result
    {
        private int planPagoID;
        private int matriculaID;
        private short tasaID;
        private string tipoPagoID;
        private string descripcionPago;
        private int alumnoID;
        private int declaracionPagoID;
        private byte nroCuota;
        private System.DateTime fechaVencimiento;
        private decimal montoCuota;
        private decimal saldoCuota;
        private string estadoID;
        private string observacion;
        /// <summary>
        /// As in the grouped class, the month number and month name are independent. Setting one
        /// does not update the other.
        /// </summary>
        private byte mesID;
        private string nombreMes;
    
        /// <summary>
        /// The empty constructor leaves MesID at 0 and NombreMes null until the caller assigns
        /// them.
        /// </summary>
        public ENTGetPlanPagoAlumno_Result()
        {
        }
    
        public int PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }
        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }
        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }
        public string TipoPagoID
        {
            get { return tipoPagoID; }
            set { tipoPagoID = value; }
        }
        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }
        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
        public System.DateTime FechaVencimiento
        {
            get { return fechaVencimiento; }
            set { fechaVencimiento = value; }
        }
        public decimal MontoCuota
        {
            get { return montoCuota; }
            set { montoCuota = value; }
        }
        public decimal SaldoCuota
        {
            get { return saldoCuota; }
            set { saldoCuota = value; }
        }
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }
        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
    }
}
