/*
 * Holds flat records as mutable objects whose properties can be set in any order. Almost every
 * property reads and writes its own private field with no check or conversion, so the field types
 * alone set the ranges: short, byte, int, decimal, nullable or plain DateTime, bool and string.
 * The two exceptions are getters that build their value from other properties.
 * NombresCompletosPersona joins three name parts through CNConstantes, and ColorPersonaARGB
 * converts ColorPersona through CNFuncionesEntidad, so those inputs must be filled before either
 * is read. The classes don't reference one another, and System.Drawing is imported only for the
 * Color type.
 */
using System;

using System.Drawing;

namespace PeldeZa
{
    /// <summary>
    /// Each object mixes plan-level values (plan, career, semester count, total credits, start
    /// date) with one course entry, its prerequisite and its sub-cycle. All of these are
    /// independent stored values. Nothing keeps TotalCreditos equal to a sum of CreditosMateria,
    /// and nothing checks that SemestreID falls within CantidadSemestres.
    /// </summary>
    public class ENTGetPensunPorCarreraYSemestre_Result
    {
        /// <summary>
        /// Stored as short, so ids above 32767 don't fit. Assigning an int here needs an explicit
        /// cast, and in an unchecked context an out-of-range id wraps to a different number without
        /// any error.
        /// </summary>
        private short pensunID;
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

        private short planCurricularID;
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

        /// <summary>
        /// Short like PensunID and PlanCurricularID; an unset object reads 0 here, the same value a
        /// caller might treat as a real id.
        /// </summary>
        private short carreraID;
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

        /// <summary>
        /// Byte, so the semester count ranges from 0 to 255 and is never negative. It reads 0 until
        /// assigned.
        /// </summary>
        private byte cantidadSemestres;
        public byte CantidadSemestres
        {
            get
            {
                return this.cantidadSemestres;
            }
            set
            {
                this.cantidadSemestres = value;
            }
        }

        /// <summary>
        /// Decimal keeps fractional credit totals exact, so 4.5 stays 4.5 with no binary rounding.
        /// The total is stored as given and not derived from the per-course credits.
        /// </summary>
        private decimal totalCreditos;
        public decimal TotalCreditos
        {
            get
            {
                return this.totalCreditos;
            }
            set
            {
                this.totalCreditos = value;
            }
        }

        /// <summary>
        /// Not nullable, so an object whose start date was never set reads DateTime.MinValue rather
        /// than null. Callers can't tell "unknown" apart from a real date except by comparing
        /// against that minimum.
        /// </summary>
        private DateTime fechaInicio;
        public DateTime FechaInicio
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

        /// <summary>
        /// Int, wider than the short PensunID. Copying this value into a short field needs a cast,
        /// which can wrap large values.
        /// </summary>
        private int pensunDetalleID;
        public int PensunDetalleID
        {
            get
            {
                return this.pensunDetalleID;
            }
            set
            {
                this.pensunDetalleID = value;
            }
        }

        /// <summary>
        /// Byte semester number from 0 to 255. Unlike CantidadSemestres it isn't bounded by the
        /// plan's semester count here.
        /// </summary>
        private byte semestreID;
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

        /// <summary>
        /// Short course id, and NombreMateria and CreditosMateria describe the same course. The
        /// three are set separately, so they can disagree if only one is updated.
        /// </summary>
        private short materiaID;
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

        /// <summary>
        /// No separate flag marks "no prerequisite". When this is never set it reads 0,
        /// NombreMateriaPreRequisito reads null and CreditosMateriaPreRequisito reads 0, so callers
        /// must decide what a 0 id means.
        /// </summary>
        private short materiaPreRequisitoID;
        public short MateriaPreRequisitoID
        {
            get
            {
                return this.materiaPreRequisitoID;
            }
            set
            {
                this.materiaPreRequisitoID = value;
            }
        }

        /// <summary>
        /// Byte ordering value from 0 to 255. Nothing here sorts a collection by it, so any
        /// ordering is up to the caller.
        /// </summary>
        private byte orden;
        public byte Orden
        {
            get
            {
                return this.orden;
            }
            set
            {
                this.orden = value;
            }
        }

        /// <summary>
        /// Every string property in these classes starts as null, not empty, until assigned. Code
        /// that trims, compares or concatenates them must handle null itself.
        /// </summary>
        private string mencion;
        public string Mencion
        {
            get
            {
                return this.mencion;
            }
            set
            {
                this.mencion = value;
            }
        }

        private string nombreCarrera;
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

        private string nombreMateria;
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
        /// Decimal credits for this row's course, exact for fractional values such as 2.5. Reads 0
        /// when unset.
        /// </summary>
        private decimal creditosMateria;
        public decimal CreditosMateria
        {
            get
            {
                return this.creditosMateria;
            }
            set
            {
                this.creditosMateria = value;
            }
        }

        private string nombreCapacidadTerminal;
        public string NombreCapacidadTerminal
        {
            get
            {
                return this.nombreCapacidadTerminal;
            }
            set
            {
                this.nombreCapacidadTerminal = value;
            }
        }

        /// <summary>
        /// HorasTeoricas and HorasPracticas are separate shorts with no total property. Adding them
        /// in calling code yields an int, because C# promotes short operands; for example, 40 + 32
        /// gives the int 72, which needs a cast to store back into a short.
        /// </summary>
        private short horasTeoricas;
        public short HorasTeoricas
        {
            get
            {
                return this.horasTeoricas;
            }
            set
            {
                this.horasTeoricas = value;
            }
        }

        private short horasPracticas;
        public short HorasPracticas
        {
            get
            {
                return this.horasPracticas;
            }
            set
            {
                this.horasPracticas = value;
            }
        }

        private string nombreMateriaPreRequisito;
        public string NombreMateriaPreRequisito
        {
            get
            {
                return this.nombreMateriaPreRequisito;
            }
            set
            {
                this.nombreMateriaPreRequisito = value;
            }
        }

        /// <summary>
        /// Decimal credits of the prerequisite course. They are independent of CreditosMateria,
        /// even when both rows name the same course.
        /// </summary>
        private decimal creditosMateriaPreRequisito;
        public decimal CreditosMateriaPreRequisito
        {
            get
            {
                return this.creditosMateriaPreRequisito;
            }
            set
            {
                this.creditosMateriaPreRequisito = value;
            }
        }

        private string nombrePlanCurricular;
        public string NombrePlanCurricular
        {
            get
            {
                return this.nombrePlanCurricular;
            }
            set
            {
                this.nombrePlanCurricular = value;
            }
        }

        private string abreviatura;
        public string Abreviatura
        {
            get
            {
                return this.abreviatura;
            }
            set
            {
                this.abreviatura = value;
            }
        }

        /// <summary>
        /// The plan's state is free text rather than an enum, so any string, including null, is
        /// accepted.
        /// </summary>
        private string estadoIDPlanCurricular;
        public string EstadoIDPlanCurricular
        {
            get
            {
                return this.estadoIDPlanCurricular;
            }
            set
            {
                this.estadoIDPlanCurricular = value;
            }
        }

        private string nombreCiclo;
        public string NombreCiclo
        {
            get
            {
                return this.nombreCiclo;
            }
            set
            {
                this.nombreCiclo = value;
            }
        }

        /// <summary>
        /// Int sub-cycle id paired with the NombrePensumSubCiclo string. Reads 0 and null
        /// respectively when the row has no sub-cycle data set.
        /// </summary>
        private int pensunSubCicloID;
        public int PensunSubCicloID
        {
            get
            {
                return this.pensunSubCicloID;
            }
            set
            {
                this.pensunSubCicloID = value;
            }
        }

        private string nombrePensumSubCiclo;
        public string NombrePensumSubCiclo
        {
            get
            {
                return this.nombrePensumSubCiclo;
            }
            set
            {
                this.nombrePensumSubCiclo = value;
            }
        }

    }



    /// <summary>
    /// Each object stores one period's name, year, date range and several options. FechaInicio and
    /// FechaFin are both non-nullable and independent; nothing checks that the end date is after
    /// the start, and unset dates read DateTime.MinValue.
    /// </summary>
    public class ENTGetPeriodos_Result
    {
        /// <summary>
        /// Short id, so valid values run up to 32767, and an unset object reads 0.
        /// </summary>
        private short periodoID;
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

        private string nombrePeriodo;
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

        /// <summary>
        /// Short holds four-digit years comfortably, up to 32767. It is not derived from
        /// FechaInicio, so the two can disagree.
        /// </summary>
        private short anioPeriodo;
        public short AnioPeriodo
        {
            get
            {
                return this.anioPeriodo;
            }
            set
            {
                this.anioPeriodo = value;
            }
        }

        private DateTime fechaInicio;
        public DateTime FechaInicio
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

        private DateTime fechaFin;
        public DateTime FechaFin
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

        /// <summary>
        /// Bool that reads false until set. No code in this class ensures that only one period in a
        /// list has it true.
        /// </summary>
        private bool xDefecto;
        public bool XDefecto
        {
            get
            {
                return this.xDefecto;
            }
            set
            {
                this.xDefecto = value;
            }
        }

        /// <summary>
        /// EstadoID and DescriEstado are separate strings. Changing the state code does not update
        /// its description.
        /// </summary>
        private string estadoID;
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        private string tipoNotaRec;
        public string TipoNotaRec
        {
            get
            {
                return this.tipoNotaRec;
            }
            set
            {
                this.tipoNotaRec = value;
            }
        }

        /// <summary>
        /// Byte, so this value is limited to 0 to 255 and reads 0 when not assigned.
        /// </summary>
        private byte unidadRecuperacion;
        public byte UnidadRecuperacion
        {
            get
            {
                return this.unidadRecuperacion;
            }
            set
            {
                this.unidadRecuperacion = value;
            }
        }

        /// <summary>
        /// Byte from 0 to 255. An int assigned through a cast wraps in an unchecked context; for
        /// example, 260 becomes 4.
        /// </summary>
        private byte tardanzasXFaltas;
        public byte TardanzasXFaltas
        {
            get
            {
                return this.tardanzasXFaltas;
            }
            set
            {
                this.tardanzasXFaltas = value;
            }
        }

        private string descriEstado;
        public string DescriEstado
        {
            get
            {
                return this.descriEstado;
            }
            set
            {
                this.descriEstado = value;
            }
        }

        /// <summary>
        /// Reads false until set, so a new object behaves as if attendance is not considered unless
        /// the flag is assigned.
        /// </summary>
        private bool considerarAsistencias;
        public bool ConsiderarAsistencias
        {
            get
            {
                return this.considerarAsistencias;
            }
            set
            {
                this.considerarAsistencias = value;
            }
        }

        /// <summary>
        /// Short here but byte in ENTGetPensunPorCarreraYSemestre_Result, so copying Orden between
        /// the two types needs a cast when going to byte.
        /// </summary>
        private short orden;
        public short Orden
        {
            get
            {
                return this.orden;
            }
            set
            {
                this.orden = value;
            }
        }

    }



    /// <summary>
    /// Each object holds one permission entry: ids, process name and description, four independent
    /// bool flags and a type string. Alta, Baja, Modificacion and Consulta each read false until
    /// set, and no flag implies another.
    /// </summary>
    public class ENTGetPermisosPorRolPersonaRolMultiple_Result
    {
        private int permisoID;
        public int PermisoID
        {
            get
            {
                return this.permisoID;
            }
            set
            {
                this.permisoID = value;
            }
        }

        private int procesoID;
        public int ProcesoID
        {
            get
            {
                return this.procesoID;
            }
            set
            {
                this.procesoID = value;
            }
        }

        private string nombreProceso;
        public string NombreProceso
        {
            get
            {
                return this.nombreProceso;
            }
            set
            {
                this.nombreProceso = value;
            }
        }

        private string descripcionProceso;
        public string DescripcionProceso
        {
            get
            {
                return this.descripcionProceso;
            }
            set
            {
                this.descripcionProceso = value;
            }
        }

        /// <summary>
        /// Independent of the other three flags; setting it true leaves Baja, Modificacion and
        /// Consulta unchanged.
        /// </summary>
        private bool alta;
        public bool Alta
        {
            get
            {
                return this.alta;
            }
            set
            {
                this.alta = value;
            }
        }

        private bool baja;
        public bool Baja
        {
            get
            {
                return this.baja;
            }
            set
            {
                this.baja = value;
            }
        }

        private bool modificacion;
        public bool Modificacion
        {
            get
            {
                return this.modificacion;
            }
            set
            {
                this.modificacion = value;
            }
        }

        private bool consulta;
        public bool Consulta
        {
            get
            {
                return this.consulta;
            }
            set
            {
                this.consulta = value;
            }
        }

        /// <summary>
        /// Free-text type with no fixed set of values enforced here.
        /// </summary>
        private string tipoProceso;
        public string TipoProceso
        {
            get
            {
                return this.tipoProceso;
            }
            set
            {
                this.tipoProceso = value;
            }
        }

    }



    /// <summary>
    /// Same properties as ENTGetPermisosPorRolPersonaRolMultiple_Result plus ModuloId. The two
    /// classes share no base type or interface, so moving data between them means copying each
    /// property by hand.
    /// </summary>
    public class ENTGetPermisosPorRolPersona_Result
    {
        private int permisoID;
        public int PermisoID
        {
            get
            {
                return this.permisoID;
            }
            set
            {
                this.permisoID = value;
            }
        }

        private int procesoID;
        public int ProcesoID
        {
            get
            {
                return this.procesoID;
            }
            set
            {
                this.procesoID = value;
            }
        }

        private string nombreProceso;
        public string NombreProceso
        {
            get
            {
                return this.nombreProceso;
            }
            set
            {
                this.nombreProceso = value;
            }
        }

        private string descripcionProceso;
        public string DescripcionProceso
        {
            get
            {
                return this.descripcionProceso;
            }
            set
            {
                this.descripcionProceso = value;
            }
        }

        /// <summary>
        /// Each of the four permission flags reads false on a new object until assigned.
        /// </summary>
        private bool alta;
        public bool Alta
        {
            get
            {
                return this.alta;
            }
            set
            {
                this.alta = value;
            }
        }

        private bool baja;
        public bool Baja
        {
            get
            {
                return this.baja;
            }
            set
            {
                this.baja = value;
            }
        }

        private bool modificacion;
        public bool Modificacion
        {
            get
            {
                return this.modificacion;
            }
            set
            {
                this.modificacion = value;
            }
        }

        private bool consulta;
        public bool Consulta
        {
            get
            {
                return this.consulta;
            }
            set
            {
                this.consulta = value;
            }
        }

        private string tipoProceso;
        public string TipoProceso
        {
            get
            {
                return this.tipoProceso;
            }
            set
            {
                this.tipoProceso = value;
            }
        }

        /// <summary>
        /// Int module id that reads 0 when unset. It is the only property this class adds over the
        /// other permission class.
        /// </summary>
        private int moduloId;
        public int ModuloId
        {
            get
            {
                return this.moduloId;
            }
            set
            {
                this.moduloId = value;
            }
        }

    }




    /// <summary>
    /// Each object links a code string to a staff id, an approval flag, a description and a display
    /// name. PersonalID and NombresPersonal are stored separately, so nothing keeps the name
    /// matched to the id.
    /// </summary>
    public class ENTGetPermisosTramite_Result
    {
        private int permisosTramiteID;
        public int PermisosTramiteID
        {
            get
            {
                return this.permisosTramiteID;
            }
            set
            {
                this.permisosTramiteID = value;
            }
        }

        private string codigoTramite;
        public string CodigoTramite
        {
            get
            {
                return this.codigoTramite;
            }
            set
            {
                this.codigoTramite = value;
            }
        }

        /// <summary>
        /// Int staff id, the same width as PersonalID in the staff classes below, so it can be
        /// copied across without a cast.
        /// </summary>
        private int personalID;
        public int PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }

        /// <summary>
        /// Plain bool that reads false until set, so an object built without it is treated as not
        /// approving.
        /// </summary>
        private bool apruebaSN;
        public bool ApruebaSN
        {
            get
            {
                return this.apruebaSN;
            }
            set
            {
                this.apruebaSN = value;
            }
        }

        private string descripcion;
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        private string nombresPersonal;
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }
            set
            {
                this.nombresPersonal = value;
            }
        }

    }



    /// <summary>
    /// Each object holds a person found by a document number: type, two emails, names, password
    /// text and a selection flag. Its only derived member is the full-name getter, which depends on
    /// ApellidoPaterno and Nombres being non-null.
    /// </summary>
    public class ENTGetPersonaXDocumento_Result
    {
        private string tipo;
        public string Tipo
        {
            get
            {
                return this.tipo;
            }
            set
            {
                this.tipo = value;
            }
        }

        /// <summary>
        /// Email and EmailInstitucional are two separate strings. Neither falls back to the other
        /// when null.
        /// </summary>
        private string email;
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        private string emailInstitucional;
        public string EmailInstitucional
        {
            get
            {
                return this.emailInstitucional;
            }
            set
            {
                this.emailInstitucional = value;
            }
        }

        private string nroDocumento;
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

        private string apellidoPaterno;
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }
            set
            {
                this.apellidoPaterno = value;
            }
        }

        private string apellidoMaterno;
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }
            set
            {
                this.apellidoMaterno = value;
            }
        }

        private string nombres;
        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
                this.nombres = value;
            }
        }

        /// <summary>
        /// Stored and returned exactly as assigned, with no transformation applied by this class.
        /// </summary>
        private string password;
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }

        /// <summary>
        /// Bool that reads false until set. No other member of the class reads it, so it only
        /// carries state for its caller.
        /// </summary>
        private bool seleccionado;
        public bool Seleccionado
        {
            get
            {
                return this.seleccionado;
            }
            set
            {
                this.seleccionado = value;
            }
        }

        /// <summary>
        /// The string.Empty initial value is never returned, because the getter replaces the field
        /// before every read.
        /// </summary>
        private string nombresCompletosPersona = string.Empty;
        public string NombresCompletosPersona
        {
            get
            {
                // Recomputed from the three name parts on every read, so any value given to the
                // setter is overwritten on the next get; the order is paternal surname, maternal
                // surname, then given names, with each part trimmed and joined by
                // CNConstantes.EspaciosEnBlanco. For example, "Rojas " + "Vega" + " Ana" reads
                // back as "Rojas", separator, "Vega", separator, "Ana". A null maternal surname is
                // taken as empty; a null paternal surname or given names throws a
                // NullReferenceException at its Trim call, so those parts must be filled before the
                // property is read.
                this.nombresCompletosPersona = this.ApellidoPaterno.Trim() + CNConstantes.EspaciosEnBlanco + (this.ApellidoMaterno ?? string.Empty).Trim() + CNConstantes.EspaciosEnBlanco + this.Nombres.Trim();
                return this.nombresCompletosPersona;
            }
            set
            {
                this.nombresCompletosPersona = value;
            }
        }

    }



    /// <summary>
    /// Each object holds a lightweight staff entry: role link id, staff id, user id, role id, name,
    /// state, entry date and sex. FechaEntrada is the only nullable value, so a missing entry date
    /// reads null rather than a minimum date.
    /// </summary>
    public class ENTGetPersonalAdministrativo_Result
    {
        /// <summary>
        /// Int id distinct from PersonalID. One staff member can appear in several objects that
        /// differ only in this value and RolID.
        /// </summary>
        private int personalRolID;
        public int PersonalRolID
        {
            get
            {
                return this.personalRolID;
            }
            set
            {
                this.personalRolID = value;
            }
        }

        private int personalID;
        public int PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }

        private string usuarioID;
        public string UsuarioID
        {
            get
            {
                return this.usuarioID;
            }
            set
            {
                this.usuarioID = value;
            }
        }

        /// <summary>
        /// Short role id, narrower than the int ids beside it.
        /// </summary>
        private short rolID;
        public short RolID
        {
            get
            {
                return this.rolID;
            }
            set
            {
                this.rolID = value;
            }
        }

        private string nombresPersonal;
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }
            set
            {
                this.nombresPersonal = value;
            }
        }

        private string estadoID;
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        /// <summary>
        /// Nullable, so callers must test HasValue before reading Value. Reading Value on a null
        /// date throws InvalidOperationException.
        /// </summary>
        private DateTime? fechaEntrada;
        public DateTime? FechaEntrada
        {
            get
            {
                return this.fechaEntrada;
            }
            set
            {
                this.fechaEntrada = value;
            }
        }

        private string sexo;
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }

    }



    /// <summary>
    /// Each object holds a full staff record: names, address, document, contact data, profession,
    /// dates, assignments, role and display options. Besides plain storage, only ColorPersonaARGB
    /// computes anything, by converting ColorPersona on every read. The several name properties are
    /// all stored independently, so none of them is built from the others.
    /// </summary>
    public class ENTGetPersonalAll_Result
    {
        private int personalID;
        public int PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }

        private string usuarioID;
        public string UsuarioID
        {
            get
            {
                return this.usuarioID;
            }
            set
            {
                this.usuarioID = value;
            }
        }

        private string apellidoPaterno;
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }
            set
            {
                this.apellidoPaterno = value;
            }
        }

        private string apellidoMaterno;
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }
            set
            {
                this.apellidoMaterno = value;
            }
        }

        /// <summary>
        /// Given names only, stored on their own. Unlike ENTGetPersonaXDocumento_Result, nothing
        /// here combines them with the surnames.
        /// </summary>
        private string nombresPersonal;
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }
            set
            {
                this.nombresPersonal = value;
            }
        }

        /// <summary>
        /// Stored as given and independent of NombresCompletosPersonal further down. Setting one of
        /// these two similarly named properties leaves the other unchanged.
        /// </summary>
        private string nombreCompletoPersonal;
        public string NombreCompletoPersonal
        {
            get
            {
                return this.nombreCompletoPersonal;
            }
            set
            {
                this.nombreCompletoPersonal = value;
            }
        }

        private string direccion;
        public string Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }

        private string referenciaDireccion;
        public string ReferenciaDireccion
        {
            get
            {
                return this.referenciaDireccion;
            }
            set
            {
                this.referenciaDireccion = value;
            }
        }

        private string sexo;
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }

        /// <summary>
        /// The type code and DescriTipoDocumento are separate strings, so updating the code does
        /// not refresh the description.
        /// </summary>
        private string tipoDocumentoID;
        public string TipoDocumentoID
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

        private string descriTipoDocumento;
        public string DescriTipoDocumento
        {
            get
            {
                return this.descriTipoDocumento;
            }
            set
            {
                this.descriTipoDocumento = value;
            }
        }

        private string nroDocumento;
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
        /// Nullable birth date, which reads null when unknown. Callers must check HasValue before
        /// using Value.
        /// </summary>
        private DateTime? fechaNacimiento;
        public DateTime? FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }
            set
            {
                this.fechaNacimiento = value;
            }
        }

        private string telefonoFijo;
        public string TelefonoFijo
        {
            get
            {
                return this.telefonoFijo;
            }
            set
            {
                this.telefonoFijo = value;
            }
        }

        private string telefonoMovil;
        public string TelefonoMovil
        {
            get
            {
                return this.telefonoMovil;
            }
            set
            {
                this.telefonoMovil = value;
            }
        }

        private string email;
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// Short profession id paired with the NombreProfesion string. The two are set separately
        /// and can disagree.
        /// </summary>
        private short profesionID;
        public short ProfesionID
        {
            get
            {
                return this.profesionID;
            }
            set
            {
                this.profesionID = value;
            }
        }

        private string ultimoTitulo;
        public string UltimoTitulo
        {
            get
            {
                return this.ultimoTitulo;
            }
            set
            {
                this.ultimoTitulo = value;
            }
        }

        private string estadoCivil;
        public string EstadoCivil
        {
            get
            {
                return this.estadoCivil;
            }
            set
            {
                this.estadoCivil = value;
            }
        }

        /// <summary>
        /// Byte from 0 to 255. An int assigned through a cast wraps in an unchecked context, so 300
        /// becomes 44.
        /// </summary>
        private byte aniosExperiencia;
        public byte AniosExperiencia
        {
            get
            {
                return this.aniosExperiencia;
            }
            set
            {
                this.aniosExperiencia = value;
            }
        }

        private DateTime? fechaEntrada;
        public DateTime? FechaEntrada
        {
            get
            {
                return this.fechaEntrada;
            }
            set
            {
                this.fechaEntrada = value;
            }
        }

        /// <summary>
        /// Nullable exit date. Nothing checks that it comes after FechaEntrada, and null means no
        /// exit date was set.
        /// </summary>
        private DateTime? fechaSalida;
        public DateTime? FechaSalida
        {
            get
            {
                return this.fechaSalida;
            }
            set
            {
                this.fechaSalida = value;
            }
        }

        private string estadoID;
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        /// <summary>
        /// AreaID, CargoID and SucursalID are shorts that read 0 when unset. DescriArea is a
        /// separate string that does not follow AreaID.
        /// </summary>
        private short areaID;
        public short AreaID
        {
            get
            {
                return this.areaID;
            }
            set
            {
                this.areaID = value;
            }
        }

        private short cargoID;
        public short CargoID
        {
            get
            {
                return this.cargoID;
            }
            set
            {
                this.cargoID = value;
            }
        }

        private short sucursalID;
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

        /// <summary>
        /// Bool that reads false until set, like ColaboradorExterno below.
        /// </summary>
        private bool excluirCotejoConAgenda;
        public bool ExcluirCotejoConAgenda
        {
            get
            {
                return this.excluirCotejoConAgenda;
            }
            set
            {
                this.excluirCotejoConAgenda = value;
            }
        }

        private bool colaboradorExterno;
        public bool ColaboradorExterno
        {
            get
            {
                return this.colaboradorExterno;
            }
            set
            {
                this.colaboradorExterno = value;
            }
        }

        private string descriArea;
        public string DescriArea
        {
            get
            {
                return this.descriArea;
            }
            set
            {
                this.descriArea = value;
            }
        }

        /// <summary>
        /// Short role id with NombreRol and EstadoIDPersonalRol stored beside it. The role's state
        /// is kept apart from EstadoID, the staff member's own state.
        /// </summary>
        private short rolID;
        public short RolID
        {
            get
            {
                return this.rolID;
            }
            set
            {
                this.rolID = value;
            }
        }

        private string nombreRol;
        public string NombreRol
        {
            get
            {
                return this.nombreRol;
            }
            set
            {
                this.nombreRol = value;
            }
        }

        private string estadoIDPersonalRol;
        public string EstadoIDPersonalRol
        {
            get
            {
                return this.estadoIDPersonalRol;
            }
            set
            {
                this.estadoIDPersonalRol = value;
            }
        }

        private string tipoCondicionID;
        public string TipoCondicionID
        {
            get
            {
                return this.tipoCondicionID;
            }
            set
            {
                this.tipoCondicionID = value;
            }
        }

        /// <summary>
        /// Text input for the ColorPersonaARGB getter. Whatever is stored here is what gets
        /// converted on each read of that property.
        /// </summary>
        private string colorPersona;
        public string ColorPersona
        {
            get
            {
                return this.colorPersona;
            }
            set
            {
                this.colorPersona = value;
            }
        }

        private string nombreProfesion;
        public string NombreProfesion
        {
            get
            {
                return this.nombreProfesion;
            }
            set
            {
                this.nombreProfesion = value;
            }
        }

        /// <summary>
        /// Bool that reads false until set. The class holds no image data of its own.
        /// </summary>
        private bool fotoSN;
        public bool FotoSN
        {
            get
            {
                return this.fotoSN;
            }
            set
            {
                this.fotoSN = value;
            }
        }

        private int personaCajaID;
        public int PersonaCajaID
        {
            get
            {
                return this.personaCajaID;
            }
            set
            {
                this.personaCajaID = value;
            }
        }

        /// <summary>
        /// Backing field for ColorPersonaARGB. Until the getter runs it holds default(Color), which
        /// equals Color.Empty.
        /// </summary>
        private System.Drawing.Color colorPersonaARGB;
        public System.Drawing.Color ColorPersonaARGB
        {
            get
            {
                // Reconverts ColorPersona through CNFuncionesEntidad.ConvertirDeHexaARGB on every
                // read and caches the result in the field. So the returned color always follows
                // the current ColorPersona text, and what it returns for null or malformed text is
                // decided by that helper.
                this.colorPersonaARGB = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(this.ColorPersona));
                return this.colorPersonaARGB;
            }
            set
            {
                // Whatever is stored here is replaced on the next read of the getter. Assigning a
                // Color therefore has no lasting effect; to change the color, set ColorPersona
                // instead.
                this.colorPersonaARGB = value;
            }
        }

        /// <summary>
        /// Bool that reads false until set. It is read by no other member here and only carries its
        /// caller's state.
        /// </summary>
        private bool seleccionado;
        public bool Seleccionado
        {
            get
            {
                return this.seleccionado;
            }
            set
            {
                this.seleccionado = value;
            }
        }

        private string nombreCarrera;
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

        /// <summary>
        /// Stored exactly as given, unlike NombresCompletosPersona in
        /// ENTGetPersonaXDocumento_Result, which rebuilds itself from the name parts on every read.
        /// Setting ApellidoPaterno, ApellidoMaterno or NombresPersonal does not change this value.
        /// </summary>
        private string nombresCompletosPersonal;
        public string NombresCompletosPersonal
        {
            get
            {
                return this.nombresCompletosPersonal;
            }
            set
            {
                this.nombresCompletosPersonal = value;
            }
        }

        private string especialidad;
        public string Especialidad
        {
            get
            {
                return this.especialidad;
            }
            set
            {
                this.especialidad = value;
            }
        }

        /// <summary>
        /// Plain bool field that reads false on a new object until assigned.
        /// </summary>
        private bool flagEstado;
        /// <summary>
        /// True for active staff; the active-staff list keeps only these rows.
        /// </summary>
        public bool FlagEstado
        {
            get
            {
                return this.flagEstado;
            }
            set
            {
                this.flagEstado = value;
            }
        }

        /// <summary>
        /// Plain bool field that reads false on a new object until assigned. It is independent of
        /// RolID and NombreRol, so nothing here keeps it matched to the role.
        /// </summary>
        private bool esAdministrativo;
        /// <summary>
        /// True for office staff, as opposed to teachers.
        /// </summary>
        public bool EsAdministrativo
        {
            get
            {
                return this.esAdministrativo;
            }
            set
            {
                this.esAdministrativo = value;
            }
        }

    }



}
