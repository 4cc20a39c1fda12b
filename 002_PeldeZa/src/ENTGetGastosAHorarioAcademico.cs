/*
 * Holds query result rows as plain mutable classes: expenses per account, career groups, and
 * several academic schedule views (session details, dated days, holiday days, date groups, and a
 * wide per-student schedule row). Each of the seven classes pairs private fields with public
 * get/set properties and has an empty constructor, so callers create an instance and fill it one
 * property at a time. The classes share no state and do not reference one another. Only
 * ENTGetHorarioAcademicoAlumno_Result adds logic: its two color getters and its month-name getter
 * recompute their values from ColorAula, ColorMateria and Fecha on every read, through static
 * helpers on CNFuncionesEntidad. Those source properties therefore have to be set before the
 * computed ones are read.
 */
namespace PeldeZa
{
    /// <summary>
    /// Row of expense data per account. No property validates or transforms its value, so nulls,
    /// negative numbers and inconsistent amounts pass through unchanged.
    /// </summary>
    public class ENTGetGastosXCuentas_Result
    {
        /// <summary>
        /// Until a setter runs, numeric fields read 0, string fields read null and the nullable
        /// dates read null. A freshly constructed row is therefore indistinguishable from one
        /// explicitly filled with those values.
        /// </summary>
        private int nroDocLocal;
        private int proveedorClienteID;
        /// <summary>
        /// tipoDocumentoID and cuentaID are short, so they only hold -32768 to 32767. An int source
        /// value needs an explicit narrowing cast to be stored here.
        /// </summary>
        private short tipoDocumentoID;
        private string descriDocumento;
        private string razonSocial;
        private string nroDocumento;
        /// <summary>
        /// Both dates are nullable so a row can carry no payment or cancellation date. Check
        /// HasValue before reading Value, because Value on an empty Nullable&lt;DateTime&gt; throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> fechaPago;
        private System.Nullable<System.DateTime> fechaCancelacion;
        private short cuentaID;
        private string nombreCuenta;
        private string descripcionPago;
        /// <summary>
        /// The two amounts are decimal, so they keep exact fractional values such as 150.25m
        /// without binary rounding.
        /// </summary>
        private decimal montoAPagar;
        private decimal montoPagado;
        /// <summary>
        /// montoTotal is an int, unlike the two decimal amounts. Storing a decimal in it needs an
        /// explicit cast, which truncates toward zero: (int)12.75m gives 12 and (int)-12.75m gives
        /// -12.
        /// </summary>
        private int montoTotal;
        /// <summary>
        /// Empty constructor; all state arrives through the setters, which lets object initializers
        /// or property-by-property mappers fill the row.
        /// </summary>
        public ENTGetGastosXCuentas_Result()
        {
        }
        public int NroDocLocal
        {
            get
            {
                return this.nroDocLocal;
            }
            set
            {
                this.nroDocLocal = value;
            }
        }
        public int ProveedorClienteID
        {
            get
            {
                return this.proveedorClienteID;
            }
            set
            {
                this.proveedorClienteID = value;
            }
        }
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }
        public string DescriDocumento
        {
            get
            {
                return this.descriDocumento;
            }
            set
            {
                this.descriDocumento = value;
            }
        }
        public string RazonSocial
        {
            get
            {
                return this.razonSocial;
            }
            set
            {
                this.razonSocial = value;
            }
        }
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }
        /// <summary>
        /// Returned exactly as stored; nothing here requires FechaCancelacion to fall on or after
        /// FechaPago.
        /// </summary>
        public System.Nullable<System.DateTime> FechaPago
        {
            get
            {
                return this.fechaPago;
            }
            set
            {
                this.fechaPago = value;
            }
        }
        public System.Nullable<System.DateTime> FechaCancelacion
        {
            get
            {
                return this.fechaCancelacion;
            }
            set
            {
                this.fechaCancelacion = value;
            }
        }
        public short CuentaID
        {
            get
            {
                return this.cuentaID;
            }
            set
            {
                this.cuentaID = value;
            }
        }
        public string NombreCuenta
        {
            get
            {
                return this.nombreCuenta;
            }
            set
            {
                this.nombreCuenta = value;
            }
        }
        public string DescripcionPago
        {
            get
            {
                return this.descripcionPago;
            }
            set
            {
                this.descripcionPago = value;
            }
        }
        /// <summary>
        /// MontoAPagar, MontoPagado and MontoTotal are independent. None is derived from the
        /// others, so a caller that needs a balance must compute it, for example 100m to pay minus
        /// 40m paid gives 60m.
        /// </summary>
        public decimal MontoAPagar
        {
            get
            {
                return this.montoAPagar;
            }
            set
            {
                this.montoAPagar = value;
            }
        }
        public decimal MontoPagado
        {
            get
            {
                return this.montoPagado;
            }
            set
            {
                this.montoPagado = value;
            }
        }
        /// <summary>
        /// Any int is accepted, including negative values; there is no check against the two
        /// decimal amounts.
        /// </summary>
        public int MontoTotal
        {
            get
            {
                return this.montoTotal;
            }
            set
            {
                this.montoTotal = value;
            }
        }
    }
    /// <summary>
    /// Row describing a career group; every property is a direct pass-through of its field.
    /// </summary>
    public class ENTGetGrupoCarrera_Result
    {
        private short grupoCarreraID;
        private string codigoGrupo;
        private short carreraID;
        /// <summary>
        /// Unlike most dates in this file, fechaCreacion is not nullable, so an unset row reads
        /// DateTime.MinValue rather than null. A caller testing for a missing creation date must
        /// compare against that value.
        /// </summary>
        private System.DateTime fechaCreacion;
        /// <summary>
        /// sucursalID is short and empresaID is string here, the same types as the like-named
        /// properties of ENTGetHorarioAcademicoAlumno_Result, so values copy between them without
        /// conversion.
        /// </summary>
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Empty constructor; fill through the properties.
        /// </summary>
        public ENTGetGrupoCarrera_Result()
        {
        }
        public short GrupoCarreraID
        {
            get
            {
                return this.grupoCarreraID;
            }
            set
            {
                this.grupoCarreraID = value;
            }
        }
        public string CodigoGrupo
        {
            get
            {
                return this.codigoGrupo;
            }
            set
            {
                this.codigoGrupo = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public System.DateTime FechaCreacion
        {
            get
            {
                return this.fechaCreacion;
            }
            set
            {
                this.fechaCreacion = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
    }
    /// <summary>
    /// Row for one schedule session detail: a named schedule, its optional date range, a day, a
    /// session and its time window. No property computes anything.
    /// </summary>
    public class ENTGetHorarioAcaDetalle_Result
    {
        private int horarioAcaDetalleID;
        private short horarioAcaID;
        private string nombreHorario;
        /// <summary>
        /// Both ends of the date range are nullable and independent; no rule makes FechaFin later
        /// than FechaInicio, and either may be null while the other has a value.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        /// <summary>
        /// diaID and sesionID are byte, so they hold only 0 to 255; an int source needs a cast and
        /// values above 255 cannot be stored.
        /// </summary>
        private byte diaID;
        private string nombreDia;
        /// <summary>
        /// tipoSesionID is a string even though the related sesionID is a byte, so comparisons on
        /// it are string comparisons and it can be null.
        /// </summary>
        private string tipoSesionID;
        private byte sesionID;
        private string nombreTipoSesion;
        /// <summary>
        /// horaInicio and horaFin are TimeSpan values, read as offsets from midnight: 08:30 is 8
        /// hours 30 minutes, whose TotalMinutes is 510. Unset values read TimeSpan.Zero, and
        /// nothing requires HoraFin to exceed HoraInicio.
        /// </summary>
        private System.TimeSpan horaInicio;
        private System.TimeSpan horaFin;
        private string nombreSesion;
        /// <summary>
        /// Empty constructor; properties are set one by one.
        /// </summary>
        public ENTGetHorarioAcaDetalle_Result()
        {
        }
        public int HorarioAcaDetalleID
        {
            get
            {
                return this.horarioAcaDetalleID;
            }
            set
            {
                this.horarioAcaDetalleID = value;
            }
        }
        public short HorarioAcaID
        {
            get
            {
                return this.horarioAcaID;
            }
            set
            {
                this.horarioAcaID = value;
            }
        }
        public string NombreHorario
        {
            get
            {
                return this.nombreHorario;
            }
            set
            {
                this.nombreHorario = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public byte DiaID
        {
            get
            {
                return this.diaID;
            }
            set
            {
                this.diaID = value;
            }
        }
        public string NombreDia
        {
            get
            {
                return this.nombreDia;
            }
            set
            {
                this.nombreDia = value;
            }
        }
        public string TipoSesionID
        {
            get
            {
                return this.tipoSesionID;
            }
            set
            {
                this.tipoSesionID = value;
            }
        }
        public byte SesionID
        {
            get
            {
                return this.sesionID;
            }
            set
            {
                this.sesionID = value;
            }
        }
        public string NombreTipoSesion
        {
            get
            {
                return this.nombreTipoSesion;
            }
            set
            {
                this.nombreTipoSesion = value;
            }
        }
        /// <summary>
        /// Returned as stored. A span longer than a day, such as 25 hours, is also accepted.
        /// </summary>
        public System.TimeSpan HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }
        public System.TimeSpan HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }
        public string NombreSesion
        {
            get
            {
                return this.nombreSesion;
            }
            set
            {
                this.nombreSesion = value;
            }
        }
    }
    /// <summary>
    /// Row for one dated day inside a schedule. It ties horarioAcaID and grupoFechaID to a single
    /// optional date, a week number and a holiday flag with its reason.
    /// </summary>
    public class ENTGetHorarioAcaFechaDetalle_Result
    {
        /// <summary>
        /// horarioFechaDetalleID is an int while horarioAcaID and grupoFechaID are short. The same
        /// three fields with the same types appear in ENTGetHorarioAcaFechaFeriado_Result.
        /// </summary>
        private int horarioFechaDetalleID;
        private short horarioAcaID;
        private short grupoFechaID;
        private System.Nullable<System.DateTime> fecha;
        /// <summary>
        /// semanaID is short here but byte in ENTGetHorarioAcademicoAlumno_Result. Copying from
        /// that class converts implicitly, while copying into it needs a cast and fails for values
        /// above 255.
        /// </summary>
        private short semanaID;
        /// <summary>
        /// feriadoSN defaults to false and motivoFeriado to null. The two are not linked: a reason
        /// can be set while the flag is false, and the flag can be true with no reason.
        /// </summary>
        private bool feriadoSN;
        private string motivoFeriado;
        /// <summary>
        /// Empty constructor; fill through the properties.
        /// </summary>
        public ENTGetHorarioAcaFechaDetalle_Result()
        {
        }
        public int HorarioFechaDetalleID
        {
            get
            {
                return this.horarioFechaDetalleID;
            }
            set
            {
                this.horarioFechaDetalleID = value;
            }
        }
        public short HorarioAcaID
        {
            get
            {
                return this.horarioAcaID;
            }
            set
            {
                this.horarioAcaID = value;
            }
        }
        public short GrupoFechaID
        {
            get
            {
                return this.grupoFechaID;
            }
            set
            {
                this.grupoFechaID = value;
            }
        }
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        public short SemanaID
        {
            get
            {
                return this.semanaID;
            }
            set
            {
                this.semanaID = value;
            }
        }
        /// <summary>
        /// Plain bool: a row that was never set reads false, the same as an explicit false.
        /// </summary>
        public bool FeriadoSN
        {
            get
            {
                return this.feriadoSN;
            }
            set
            {
                this.feriadoSN = value;
            }
        }
        public string MotivoFeriado
        {
            get
            {
                return this.motivoFeriado;
            }
            set
            {
                this.motivoFeriado = value;
            }
        }
    }
    /// <summary>
    /// Carries every field of ENTGetHorarioAcaFechaDetalle_Result with the same names and types,
    /// plus its own identifier, a session number, a session-level holiday flag and a time window.
    /// It does not inherit from that class, so converting one into the other means copying each
    /// shared property.
    /// </summary>
    public class ENTGetHorarioAcaFechaFeriado_Result
    {
        private int horarioFechaDetalleID;
        /// <summary>
        /// horarioAcaFechaFeriadoID is separate from horarioFechaDetalleID; both are int and
        /// neither is filled from the other.
        /// </summary>
        private int horarioAcaFechaFeriadoID;
        private short horarioAcaID;
        private short grupoFechaID;
        private System.Nullable<System.DateTime> fecha;
        private short semanaID;
        /// <summary>
        /// feriadoSN and sesionFeriado are two independent bools. Setting one never changes the
        /// other, so a caller checking both day-level and session-level holiday status must read
        /// each.
        /// </summary>
        private bool feriadoSN;
        private string motivoFeriado;
        /// <summary>
        /// sesionID is a byte (0 to 255), the same type as in ENTGetHorarioAcaDetalle_Result.
        /// </summary>
        private byte sesionID;
        private bool sesionFeriado;
        /// <summary>
        /// Same TimeSpan convention as the detail row: offsets from midnight, TimeSpan.Zero when
        /// unset, no ordering check between start and end.
        /// </summary>
        private System.TimeSpan horaInicio;
        private System.TimeSpan horaFin;
        /// <summary>
        /// Empty constructor; properties are set individually.
        /// </summary>
        public ENTGetHorarioAcaFechaFeriado_Result()
        {
        }
        public int HorarioFechaDetalleID
        {
            get
            {
                return this.horarioFechaDetalleID;
            }
            set
            {
                this.horarioFechaDetalleID = value;
            }
        }
        public int HorarioAcaFechaFeriadoID
        {
            get
            {
                return this.horarioAcaFechaFeriadoID;
            }
            set
            {
                this.horarioAcaFechaFeriadoID = value;
            }
        }
        public short HorarioAcaID
        {
            get
            {
                return this.horarioAcaID;
            }
            set
            {
                this.horarioAcaID = value;
            }
        }
        public short GrupoFechaID
        {
            get
            {
                return this.grupoFechaID;
            }
            set
            {
                this.grupoFechaID = value;
            }
        }
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        public short SemanaID
        {
            get
            {
                return this.semanaID;
            }
            set
            {
                this.semanaID = value;
            }
        }
        public bool FeriadoSN
        {
            get
            {
                return this.feriadoSN;
            }
            set
            {
                this.feriadoSN = value;
            }
        }
        public string MotivoFeriado
        {
            get
            {
                return this.motivoFeriado;
            }
            set
            {
                this.motivoFeriado = value;
            }
        }
        public byte SesionID
        {
            get
            {
                return this.sesionID;
            }
            set
            {
                this.sesionID = value;
            }
        }
        public bool SesionFeriado
        {
            get
            {
                return this.sesionFeriado;
            }
            set
            {
                this.sesionFeriado = value;
            }
        }
        public System.TimeSpan HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }
        public System.TimeSpan HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }
    }
    /// <summary>
    /// Row pairing a date group with a schedule and an optional date range. grupoFechaID and
    /// horarioAcaID are short, matching the dated-day and holiday rows.
    /// </summary>
    public class ENTGetHorarioAcaFechaGrupo_Result
    {
        private short grupoFechaID;
        private short horarioAcaID;
        /// <summary>
        /// Both range ends are nullable and unchecked against each other.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        /// <summary>
        /// Empty constructor; fill through the properties.
        /// </summary>
        public ENTGetHorarioAcaFechaGrupo_Result()
        {
        }
        public short GrupoFechaID
        {
            get
            {
                return this.grupoFechaID;
            }
            set
            {
                this.grupoFechaID = value;
            }
        }
        public short HorarioAcaID
        {
            get
            {
                return this.horarioAcaID;
            }
            set
            {
                this.horarioAcaID = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
    }
    /// <summary>
    /// Wide flat row for one scheduled class as seen for a student. It mixes identifiers, names,
    /// colors, time values, links and prebuilt description texts. Most properties are
    /// pass-throughs, but ColorPintadoAula, ColorPintadoMateria and NombreMesAbreviado compute
    /// their result when read.
    /// </summary>
    public class ENTGetHorarioAcademicoAlumno_Result
    {
        private int horarioAcademicoID;
        private short pensunID;
        private short planCurricularID;
        private int planEstudiosID;
        private int planEstudiosDetalleID;
        private short periodoID;
        private short carreraID;
        /// <summary>
        /// semestreID, turnoID, semanaID and diaID are byte, so each holds 0 to 255; int sources
        /// need a cast.
        /// </summary>
        private byte semestreID;
        private short materiaID;
        private byte turnoID;
        private string nombreTurno;
        private string seccionID;
        /// <summary>
        /// docenteID is an int and docenteIDString a separate string. Neither property updates the
        /// other, so a caller that fills one must fill the other if both are read.
        /// </summary>
        private int docenteID;
        private short aulaID;
        private string nombreDia;
        private byte semanaID;
        private int temaID;
        /// <summary>
        /// fecha is nullable; when set, it drives NombreMesAbreviado through its Month.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        private byte diaID;
        /// <summary>
        /// horaInicio and horaFin (TimeSpan) are stored separately from fechaHoraInicio and
        /// fechaHoraFin (DateTime). No property derives one pair from the other, so all four must
        /// be set by the caller.
        /// </summary>
        private System.TimeSpan horaInicio;
        private System.TimeSpan horaFin;
        /// <summary>
        /// confirmadoSN is stored as a string, not a bool, so comparisons on it are string
        /// comparisons and it can be null.
        /// </summary>
        private string confirmadoSN;
        private string referencia;
        private string observaciones;
        private short sucursalID;
        private string empresaID;
        private string nombrePeriodo;
        private string nombreCarrera;
        private string tipoPlanID;
        private string nombreMateria;
        /// <summary>
        /// colorMateria and colorAula are the strings the two color getters read. Null or empty
        /// selects the generated-color branch; anything else is handed to the hex converter.
        /// </summary>
        private string colorMateria;
        private string nombreCompletoDocente;
        private string nombreAula;
        private string tipoAulaID;
        private string direccionAula;
        private string ubicacionID;
        private string estadoAulaID;
        private string colorAula;
        private string tipoTemaID;
        private string nombreTema;
        /// <summary>
        /// Both range ends are nullable and independent of fecha; nothing checks that fecha lies
        /// between them.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        private string aliasSeccion;
        private string tituloCiclo;
        private int alumnoID;
        private string nombresCompletosAlumno;
        private string urlReunion;
        private string urlGrabacion;
        private string estadoHorarioID;
        private string docenteIDString;
        /// <summary>
        /// Non-nullable, so unset values read DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime fechaHoraInicio;
        private System.DateTime fechaHoraFin;
        /// <summary>
        /// Backing fields for the computed colors. Each getter overwrites its field on every read,
        /// so the field only holds the result of the most recent read or set.
        /// </summary>
        private System.Drawing.Color colorPintadoAula;
        private System.Drawing.Color colorPintadoMateria;
        /// <summary>
        /// The description texts and horaInicioFin are not built here; they hold whatever the
        /// caller assigns and stay null until then.
        /// </summary>
        private string descripcionHorario;
        private string descripcionHorarioDocente;
        private string descripcionHorarioDocenteSimplificado;
        private string descripcionHorarioPorGrupo;
        private string descripcionHorarioAlumno;
        private string horaInicioFin;
        /// <summary>
        /// Starts as string.Empty, so NombreMesAbreviado returns an empty string rather than null
        /// when Fecha is null and nothing has been assigned.
        /// </summary>
        private string nombreMesAbreviado = string.Empty;
        /// <summary>
        /// Empty constructor; the computed properties depend on values set afterwards.
        /// </summary>
        public ENTGetHorarioAcademicoAlumno_Result()
        {
        }
        public int HorarioAcademicoID
        {
            get
            {
                return this.horarioAcademicoID;
            }
            set
            {
                this.horarioAcademicoID = value;
            }
        }
        public short PensunID
        {
            get
            {
                return this.pensunID;
            }
            set
            {
                this.pensunID = value;
            }
        }
        public short PlanCurricularID
        {
            get
            {
                return this.planCurricularID;
            }
            set
            {
                this.planCurricularID = value;
            }
        }
        public int PlanEstudiosID
        {
            get
            {
                return this.planEstudiosID;
            }
            set
            {
                this.planEstudiosID = value;
            }
        }
        public int PlanEstudiosDetalleID
        {
            get
            {
                return this.planEstudiosDetalleID;
            }
            set
            {
                this.planEstudiosDetalleID = value;
            }
        }
        public short PeriodoID
        {
            get
            {
                return this.periodoID;
            }
            set
            {
                this.periodoID = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public byte SemestreID
        {
            get
            {
                return this.semestreID;
            }
            set
            {
                this.semestreID = value;
            }
        }
        public short MateriaID
        {
            get
            {
                return this.materiaID;
            }
            set
            {
                this.materiaID = value;
            }
        }
        public byte TurnoID
        {
            get
            {
                return this.turnoID;
            }
            set
            {
                this.turnoID = value;
            }
        }
        public string NombreTurno
        {
            get
            {
                return this.nombreTurno;
            }
            set
            {
                this.nombreTurno = value;
            }
        }
        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }
            set
            {
                this.seccionID = value;
            }
        }
        public int DocenteID
        {
            get
            {
                return this.docenteID;
            }
            set
            {
                this.docenteID = value;
            }
        }
        public short AulaID
        {
            get
            {
                return this.aulaID;
            }
            set
            {
                this.aulaID = value;
            }
        }
        public string NombreDia
        {
            get
            {
                return this.nombreDia;
            }
            set
            {
                this.nombreDia = value;
            }
        }
        public byte SemanaID
        {
            get
            {
                return this.semanaID;
            }
            set
            {
                this.semanaID = value;
            }
        }
        public int TemaID
        {
            get
            {
                return this.temaID;
            }
            set
            {
                this.temaID = value;
            }
        }
        /// <summary>
        /// Nullable; reading NombreMesAbreviado uses this value's Month only when HasValue is true.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        public byte DiaID
        {
            get
            {
                return this.diaID;
            }
            set
            {
                this.diaID = value;
            }
        }
        public System.TimeSpan HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }
        public System.TimeSpan HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }
        public string ConfirmadoSN
        {
            get
            {
                return this.confirmadoSN;
            }
            set
            {
                this.confirmadoSN = value;
            }
        }
        public string Referencia
        {
            get
            {
                return this.referencia;
            }
            set
            {
                this.referencia = value;
            }
        }
        public string Observaciones
        {
            get
            {
                return this.observaciones;
            }
            set
            {
                this.observaciones = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
        public string NombrePeriodo
        {
            get
            {
                return this.nombrePeriodo;
            }
            set
            {
                this.nombrePeriodo = value;
            }
        }
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }
            set
            {
                this.nombreCarrera = value;
            }
        }
        public string TipoPlanID
        {
            get
            {
                return this.tipoPlanID;
            }
            set
            {
                this.tipoPlanID = value;
            }
        }
        public string NombreMateria
        {
            get
            {
                return this.nombreMateria;
            }
            set
            {
                this.nombreMateria = value;
            }
        }
        /// <summary>
        /// Read by ColorPintadoMateria. A single space is not empty, so it goes to the hex
        /// converter rather than the generated-color branch.
        /// </summary>
        public string ColorMateria
        {
            get
            {
                return this.colorMateria;
            }
            set
            {
                this.colorMateria = value;
            }
        }
        public string NombreCompletoDocente
        {
            get
            {
                return this.nombreCompletoDocente;
            }
            set
            {
                this.nombreCompletoDocente = value;
            }
        }
        public string NombreAula
        {
            get
            {
                return this.nombreAula;
            }
            set
            {
                this.nombreAula = value;
            }
        }
        public string TipoAulaID
        {
            get
            {
                return this.tipoAulaID;
            }
            set
            {
                this.tipoAulaID = value;
            }
        }
        public string DireccionAula
        {
            get
            {
                return this.direccionAula;
            }
            set
            {
                this.direccionAula = value;
            }
        }
        public string UbicacionID
        {
            get
            {
                return this.ubicacionID;
            }
            set
            {
                this.ubicacionID = value;
            }
        }
        public string EstadoAulaID
        {
            get
            {
                return this.estadoAulaID;
            }
            set
            {
                this.estadoAulaID = value;
            }
        }
        /// <summary>
        /// Read by ColorPintadoAula under the same rule: null or "" selects the generated color,
        /// and any other text, including whitespace, is converted.
        /// </summary>
        public string ColorAula
        {
            get
            {
                return this.colorAula;
            }
            set
            {
                this.colorAula = value;
            }
        }
        public string TipoTemaID
        {
            get
            {
                return this.tipoTemaID;
            }
            set
            {
                this.tipoTemaID = value;
            }
        }
        public string NombreTema
        {
            get
            {
                return this.nombreTema;
            }
            set
            {
                this.nombreTema = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public string AliasSeccion
        {
            get
            {
                return this.aliasSeccion;
            }
            set
            {
                this.aliasSeccion = value;
            }
        }
        public string TituloCiclo
        {
            get
            {
                return this.tituloCiclo;
            }
            set
            {
                this.tituloCiclo = value;
            }
        }
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }
            set
            {
                this.nombresCompletosAlumno = value;
            }
        }
        public string UrlReunion
        {
            get
            {
                return this.urlReunion;
            }
            set
            {
                this.urlReunion = value;
            }
        }
        public string UrlGrabacion
        {
            get
            {
                return this.urlGrabacion;
            }
            set
            {
                this.urlGrabacion = value;
            }
        }
        public string EstadoHorarioID
        {
            get
            {
                return this.estadoHorarioID;
            }
            set
            {
                this.estadoHorarioID = value;
            }
        }
        /// <summary>
        /// Independent of DocenteID; assigning either leaves the other unchanged.
        /// </summary>
        public string DocenteIDString
        {
            get
            {
                return this.docenteIDString;
            }
            set
            {
                this.docenteIDString = value;
            }
        }
        /// <summary>
        /// FechaHoraInicio and FechaHoraFin are plain pass-throughs; no check that the end follows
        /// the start.
        /// </summary>
        public System.DateTime FechaHoraInicio
        {
            get
            {
                return this.fechaHoraInicio;
            }
            set
            {
                this.fechaHoraInicio = value;
            }
        }
        public System.DateTime FechaHoraFin
        {
            get
            {
                return this.fechaHoraFin;
            }
            set
            {
                this.fechaHoraFin = value;
            }
        }
        /// <summary>
        /// Recomputes on every read and writes the result into colorPintadoAula before returning
        /// it. Reading it twice calls CNFuncionesEntidad twice, so if GenerarColoresAleatorios
        /// returns a different Color on each call, the two reads can differ when ColorAula is
        /// empty.
        /// </summary>
        public System.Drawing.Color ColorPintadoAula
        {
            get
            {
                // IsNullOrEmpty treats null and "" alike; both skip the conversion.
                if (string.IsNullOrEmpty(this.ColorAula))
                {
                    this.colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    // ColorAula is already a non-empty string at this point, so Convert.ToString
                    // returns it unchanged and the text itself goes to ConvertirDeHexaARGB.
                    this.colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(this.ColorAula));
                }
                return this.colorPintadoAula;
            }
            // The stored value is overwritten by the next get before it is returned, so an
            // assigned Color is never what a later read yields.
            set
            {
                this.colorPintadoAula = value;
            }
        }
        /// <summary>
        /// Same pattern as ColorPintadoAula, driven by ColorMateria and stored in
        /// colorPintadoMateria, with the same recompute-on-read and overwritten-setter behavior.
        /// </summary>
        public System.Drawing.Color ColorPintadoMateria
        {
            get
            {
                if (string.IsNullOrEmpty(this.ColorMateria))
                {
                    this.colorPintadoMateria = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    this.colorPintadoMateria = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(this.ColorMateria));
                }
                return this.colorPintadoMateria;
            }
            set
            {
                this.colorPintadoMateria = value;
            }
        }
        public string DescripcionHorario
        {
            get
            {
                return this.descripcionHorario;
            }
            set
            {
                this.descripcionHorario = value;
            }
        }
        public string DescripcionHorarioDocente
        {
            get
            {
                return this.descripcionHorarioDocente;
            }
            set
            {
                this.descripcionHorarioDocente = value;
            }
        }
        public string DescripcionHorarioDocenteSimplificado
        {
            get
            {
                return this.descripcionHorarioDocenteSimplificado;
            }
            set
            {
                this.descripcionHorarioDocenteSimplificado = value;
            }
        }
        public string DescripcionHorarioPorGrupo
        {
            get
            {
                return this.descripcionHorarioPorGrupo;
            }
            set
            {
                this.descripcionHorarioPorGrupo = value;
            }
        }
        public string DescripcionHorarioAlumno
        {
            get
            {
                return this.descripcionHorarioAlumno;
            }
            set
            {
                this.descripcionHorarioAlumno = value;
            }
        }
        /// <summary>
        /// Holds caller-supplied text only; it is not built from HoraInicio and HoraFin.
        /// </summary>
        public string HoraInicioFin
        {
            get
            {
                return this.horaInicioFin;
            }
            set
            {
                this.horaInicioFin = value;
            }
        }
        /// <summary>
        /// When Fecha has a value, each read passes its Month (1 to 12) to
        /// CNFuncionesEntidad.mpNombreMesAbreviado and stores the result. A Fecha in month 3, for
        /// instance, passes 3. When Fecha is null, the stored text comes back unchanged: empty at
        /// first, otherwise the last assigned or computed value.
        /// </summary>
        public string NombreMesAbreviado
        {
            get
            {
                if (Fecha.HasValue)
                {
                    this.nombreMesAbreviado = CNFuncionesEntidad.mpNombreMesAbreviado(Fecha.Value.Month);
                }
                return this.nombreMesAbreviado;
            }
            // An assigned value survives only while Fecha is null; once Fecha has a value, the
            // next read replaces it with the name computed from the month.
            set
            {
                this.nombreMesAbreviado = value;
            }
        }
    }
}
