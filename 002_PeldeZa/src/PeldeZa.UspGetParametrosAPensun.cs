/*
 * Declares eight mutable data holders with no behavior: each public property reads and writes only
 * its own private backing field, and each constructor is empty. No class refers to another, so
 * they share no state and need no call order; callers may set properties in any order, any number
 * of times. Nothing checks ranges, nulls or consistency between fields, so any rule about valid
 * values has to be kept by the code that fills or reads these objects. Several field names recur
 * across classes, mostly with the same C# types, so values can usually be copied between them by
 * plain assignment.
 */
namespace PeldeZa
{
    /// <summary>
    /// The IDs use three integer widths (byte 0–255, short −32768–32767, int), so a caller holding
    /// an int must cast explicitly to assign SemestreID, TurnoID or the short IDs. SeccionID is the
    /// only string key here.
    /// </summary>
    public class uspGetParametrosPlanEstudiosDetalle
    {
        /// <summary>
        /// Fields keep their language defaults after construction: every numeric field is 0 and
        /// SeccionID is null. A property that reads 0 therefore cannot be told apart from one that
        /// was never assigned.
        /// </summary>
        public uspGetParametrosPlanEstudiosDetalle()
        {
        }
        private int planEstudiosID;
        private int planEstudiosDetalleID;
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private short materiaID;
        private byte turnoID;
        /// <summary>
        /// Left null, not empty, until assigned, so callers comparing or concatenating it must
        /// allow for null.
        /// </summary>
        private string seccionID;
        private int docenteID;
        /// <summary>
        /// DocenteIDAlt is a separate int from DocenteID; assigning one never changes the other,
        /// and both start at 0.
        /// </summary>
        private int docenteIDAlt;
        public int PlanEstudiosID { get => planEstudiosID; set => planEstudiosID = value; }
        public int PlanEstudiosDetalleID { get => planEstudiosDetalleID; set => planEstudiosDetalleID = value; }
        public short PeriodoID { get => periodoID; set => periodoID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public byte SemestreID { get => semestreID; set => semestreID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public byte TurnoID { get => turnoID; set => turnoID = value; }
        public string SeccionID { get => seccionID; set => seccionID = value; }
        public int DocenteID { get => docenteID; set => docenteID = value; }
        public int DocenteIDAlt { get => docenteIDAlt; set => docenteIDAlt = value; }
    }

    /// <summary>
    /// Holds the fields of a pariente and of an alumno side by side in one object, linked only by
    /// AlumnoID. Nothing here ties ParienteID, AlumnoID or the names together; any match between
    /// them depends on whoever fills the object.
    /// </summary>
    public class uspGetPariente
    {
        public uspGetPariente()
        {
        }
        private int parienteID;
        /// <summary>
        /// TipoParienteID and TipoPersonaID are strings, unlike the int IDs in this class, so they
        /// start null rather than 0.
        /// </summary>
        private string tipoParienteID;
        private string tipoPersonaID;
        private int alumnoID;
        private string nombresCompletosPariente;
        /// <summary>
        /// As strings, the two NroDoc fields keep the value exactly as assigned, including leading
        /// zeros or letters that a numeric field would drop.
        /// </summary>
        private string nroDocPariente;
        private string nombresCompletosAlumno;
        private string nroDocAlumno;
        public int ParienteID { get => parienteID; set => parienteID = value; }
        public string TipoParienteID { get => tipoParienteID; set => tipoParienteID = value; }
        public string TipoPersonaID { get => tipoPersonaID; set => tipoPersonaID = value; }
        public int AlumnoID { get => alumnoID; set => alumnoID = value; }
        public string NombresCompletosPariente { get => nombresCompletosPariente; set => nombresCompletosPariente = value; }
        public string NroDocPariente { get => nroDocPariente; set => nroDocPariente = value; }
        public string NombresCompletosAlumno { get => nombresCompletosAlumno; set => nombresCompletosAlumno = value; }
        public string NroDocAlumno { get => nroDocAlumno; set => nroDocAlumno = value; }
    }

    /// <summary>
    /// The widest holder: it combines order fields with academic fields whose names and types match
    /// uspGetParametrosPlanEstudiosDetalle (PeriodoID, CarreraID and MateriaID short, SemestreID
    /// and TurnoID byte, SeccionID string, DocenteID int), so those values copy across without
    /// casts.
    /// </summary>
    public class uspGetPedido
    {
        public uspGetPedido()
        {
        }
        private int pedidoID;
        private string tipoPedidoID;
        private short grupoID;
        private string descripcionPedido;
        private string aliasPedido;
        /// <summary>
        /// The three DateTime fields, and FechaAlta further down, are non-nullable, so an unset
        /// date reads as DateTime.MinValue. A caller cannot store "no date" except by choosing such
        /// a sentinel value.
        /// </summary>
        private System.DateTime fechaPedido;
        private System.DateTime fechaDespacho;
        private System.DateTime fechaHoraProgramada;
        private int personalIDPedido;
        private int personalIDDespacho;
        /// <summary>
        /// A short, so the largest value it can hold is 32767; assigning from an int needs an
        /// explicit cast and wraps in an unchecked context (32768 becomes −32768).
        /// </summary>
        private short cantMultiplicacion;
        private string estadoID;
        private string empresaID;
        private byte nroSesion;
        private int horarioAcademicoID;
        private int planEstudiosID;
        private int planEstudiosDetalleID;
        private string tipoSesionID;
        private int recetaID;
        private int articuloID;
        /// <summary>
        /// Cantidad, CantReal and Precio are decimal, which holds base-10 fractions such as 0.1
        /// exactly and defaults to 0m. The class computes no totals from them; any product such as
        /// Cantidad × Precio is left to callers.
        /// </summary>
        private decimal cantidad;
        private decimal cantReal;
        private decimal precio;
        /// <summary>
        /// Both counts are short and independent; nothing relates CantAluGrupo to CantAluMatri or
        /// to CantMultiplicacion.
        /// </summary>
        private short cantAluMatri;
        private short cantAluGrupo;
        private string nombreArticulo;
        private int familiaID;
        private string unidadMedidaID;
        private string nombreReceta;
        private string descriFamilia;
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private string seccionID;
        private byte turnoID;
        private short sucursalID;
        private string aliasSeccion;
        private short materiaID;
        private int docenteID;
        private string nombrePeriodo;
        private string nombreCarrera;
        private string nombreMateria;
        private System.DateTime fechaAlta;
        private string nombresCompletosDocente;
        private string descripcionCiclo;
        public int PedidoID { get => pedidoID; set => pedidoID = value; }
        public string TipoPedidoID { get => tipoPedidoID; set => tipoPedidoID = value; }
        public short GrupoID { get => grupoID; set => grupoID = value; }
        public string DescripcionPedido { get => descripcionPedido; set => descripcionPedido = value; }
        public string AliasPedido { get => aliasPedido; set => aliasPedido = value; }
        public System.DateTime FechaPedido { get => fechaPedido; set => fechaPedido = value; }
        public System.DateTime FechaDespacho { get => fechaDespacho; set => fechaDespacho = value; }
        public System.DateTime FechaHoraProgramada { get => fechaHoraProgramada; set => fechaHoraProgramada = value; }
        public int PersonalIDPedido { get => personalIDPedido; set => personalIDPedido = value; }
        public int PersonalIDDespacho { get => personalIDDespacho; set => personalIDDespacho = value; }
        public short CantMultiplicacion { get => cantMultiplicacion; set => cantMultiplicacion = value; }
        public string EstadoID { get => estadoID; set => estadoID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public byte NroSesion { get => nroSesion; set => nroSesion = value; }
        public int HorarioAcademicoID { get => horarioAcademicoID; set => horarioAcademicoID = value; }
        public int PlanEstudiosID { get => planEstudiosID; set => planEstudiosID = value; }
        public int PlanEstudiosDetalleID { get => planEstudiosDetalleID; set => planEstudiosDetalleID = value; }
        public string TipoSesionID { get => tipoSesionID; set => tipoSesionID = value; }
        public int RecetaID { get => recetaID; set => recetaID = value; }
        public int ArticuloID { get => articuloID; set => articuloID = value; }
        public decimal Cantidad { get => cantidad; set => cantidad = value; }
        public decimal CantReal { get => cantReal; set => cantReal = value; }
        public decimal Precio { get => precio; set => precio = value; }
        public short CantAluMatri { get => cantAluMatri; set => cantAluMatri = value; }
        public short CantAluGrupo { get => cantAluGrupo; set => cantAluGrupo = value; }
        public string NombreArticulo { get => nombreArticulo; set => nombreArticulo = value; }
        public int FamiliaID { get => familiaID; set => familiaID = value; }
        public string UnidadMedidaID { get => unidadMedidaID; set => unidadMedidaID = value; }
        public string NombreReceta { get => nombreReceta; set => nombreReceta = value; }
        public string DescriFamilia { get => descriFamilia; set => descriFamilia = value; }
        public short PeriodoID { get => periodoID; set => periodoID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public byte SemestreID { get => semestreID; set => semestreID = value; }
        public string SeccionID { get => seccionID; set => seccionID = value; }
        public byte TurnoID { get => turnoID; set => turnoID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string AliasSeccion { get => aliasSeccion; set => aliasSeccion = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public int DocenteID { get => docenteID; set => docenteID = value; }
        public string NombrePeriodo { get => nombrePeriodo; set => nombrePeriodo = value; }
        public string NombreCarrera { get => nombreCarrera; set => nombreCarrera = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public System.DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public string NombresCompletosDocente { get => nombresCompletosDocente; set => nombresCompletosDocente = value; }
        public string DescripcionCiclo { get => descripcionCiclo; set => descripcionCiclo = value; }
    }

    /// <summary>
    /// Three int fields and nothing else. CantArticulosXReceta is stored as given; nothing here
    /// checks it against a list of articles.
    /// </summary>
    public class uspGetPedidoReceta
    {
        public uspGetPedidoReceta()
        {
        }
        private int pedidoID;
        private int cantArticulosXReceta;
        private int recetaID;
        public int PedidoID { get => pedidoID; set => pedidoID = value; }
        public int CantArticulosXReceta { get => cantArticulosXReceta; set => cantArticulosXReceta = value; }
        public int RecetaID { get => recetaID; set => recetaID = value; }
    }

    /// <summary>
    /// Shares PedidoID and RecetaID with uspGetPedidoReceta, and SucursalID (short), EmpresaID
    /// (string), PlanEstudiosID, PlanEstudiosDetalleID and TipoSesionID with uspGetPedido, all with
    /// the same types, so values move between these classes by plain assignment.
    /// </summary>
    public class uspGetPedidoRecetaDetalle
    {
        public uspGetPedidoRecetaDetalle()
        {
        }
        private int pedidoID;
        private short sucursalID;
        private string empresaID;
        private int planEstudiosID;
        private int planEstudiosDetalleID;
        private string tipoSesionID;
        private int recetaID;
        public int PedidoID { get => pedidoID; set => pedidoID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public int PlanEstudiosID { get => planEstudiosID; set => planEstudiosID = value; }
        public int PlanEstudiosDetalleID { get => planEstudiosDetalleID; set => planEstudiosDetalleID = value; }
        public string TipoSesionID { get => tipoSesionID; set => tipoSesionID = value; }
        public int RecetaID { get => recetaID; set => recetaID = value; }
    }

    /// <summary>
    /// Carries a subset of uspGetPedido's order fields with identical types, plus descriTipoPedido
    /// and two name strings. The person IDs and names are separate fields, so nothing keeps
    /// NombrePersonalPedido in step with PersonalIDPedido.
    /// </summary>
    public class uspGetPedidoXPersonal
    {
        public uspGetPedidoXPersonal()
        {
        }
        private int pedidoID;
        private string tipoPedidoID;
        private string descriTipoPedido;
        private string aliasPedido;
        private System.DateTime fechaPedido;
        /// <summary>
        /// FechaDespacho is a non-nullable DateTime like FechaPedido, so an order with no despacho
        /// value still shows DateTime.MinValue here.
        /// </summary>
        private System.DateTime fechaDespacho;
        private int personalIDPedido;
        private int personalIDDespacho;
        private string estadoID;
        private short sucursalID;
        private string nombrePersonalPedido;
        private string nombrePersonalDespacho;
        private short grupoID;
        private string descripcionPedido;
        private System.DateTime fechaHoraProgramada;
        private short cantMultiplicacion;
        public int PedidoID { get => pedidoID; set => pedidoID = value; }
        public string TipoPedidoID { get => tipoPedidoID; set => tipoPedidoID = value; }
        public string DescriTipoPedido { get => descriTipoPedido; set => descriTipoPedido = value; }
        public string AliasPedido { get => aliasPedido; set => aliasPedido = value; }
        public System.DateTime FechaPedido { get => fechaPedido; set => fechaPedido = value; }
        public System.DateTime FechaDespacho { get => fechaDespacho; set => fechaDespacho = value; }
        public int PersonalIDPedido { get => personalIDPedido; set => personalIDPedido = value; }
        public int PersonalIDDespacho { get => personalIDDespacho; set => personalIDDespacho = value; }
        public string EstadoID { get => estadoID; set => estadoID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string NombrePersonalPedido { get => nombrePersonalPedido; set => nombrePersonalPedido = value; }
        public string NombrePersonalDespacho { get => nombrePersonalDespacho; set => nombrePersonalDespacho = value; }
        public short GrupoID { get => grupoID; set => grupoID = value; }
        public string DescripcionPedido { get => descripcionPedido; set => descripcionPedido = value; }
        public System.DateTime FechaHoraProgramada { get => fechaHoraProgramada; set => fechaHoraProgramada = value; }
        public short CantMultiplicacion { get => cantMultiplicacion; set => cantMultiplicacion = value; }
    }

    /// <summary>
    /// PensunID is a short while PensunDetalleID is an int, so the two keys accept different
    /// ranges. CantidadSemestres and Orden are bytes limited to 0–255.
    /// </summary>
    public class uspGetPensunAll
    {
        public uspGetPensunAll()
        {
        }
        private short pensunID;
        private int pensunDetalleID;
        private short carreraID;
        private string nombreCarrera;
        private string tipoPlanID;
        private byte cantidadSemestres;
        /// <summary>
        /// TotalCreditos and Creditos are both decimal and unrelated in this class; TotalCreditos
        /// is not summed from Creditos, so the two stay consistent only if callers set them that
        /// way.
        /// </summary>
        private decimal totalCreditos;
        private short planCurricularID;
        private short materiaID;
        private byte orden;
        private string nombreMateria;
        private string nombreCapacidadTerminal;
        private decimal creditos;
        private short horasTeoricas;
        private short horasPracticas;
        private string tipoMateriaID;
        private string mencion;
        private string nombrePlanCurricular;
        private string abreviatura;
        private string estadoIDPlanCurricular;
        /// <summary>
        /// Defaults to false, so an object whose flag was never set reads as not the default plan.
        /// </summary>
        private bool planCurricularXDefecto;
        /// <summary>
        /// SemestreID is a short here but a byte in uspGetParametrosPlanEstudiosDetalle and
        /// uspGetPedido. Copying from this class into those needs an explicit cast, and a value
        /// such as 300 becomes 44 in an unchecked context (300 − 256) or throws OverflowException
        /// in a checked one.
        /// </summary>
        private short semestreID;
        private short pensunDetalleCicloID;
        private string descriCiclo;
        public short PensunID { get => pensunID; set => pensunID = value; }
        public int PensunDetalleID { get => pensunDetalleID; set => pensunDetalleID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public string NombreCarrera { get => nombreCarrera; set => nombreCarrera = value; }
        public string TipoPlanID { get => tipoPlanID; set => tipoPlanID = value; }
        public byte CantidadSemestres { get => cantidadSemestres; set => cantidadSemestres = value; }
        public decimal TotalCreditos { get => totalCreditos; set => totalCreditos = value; }
        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public byte Orden { get => orden; set => orden = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public string NombreCapacidadTerminal { get => nombreCapacidadTerminal; set => nombreCapacidadTerminal = value; }
        public decimal Creditos { get => creditos; set => creditos = value; }
        public short HorasTeoricas { get => horasTeoricas; set => horasTeoricas = value; }
        public short HorasPracticas { get => horasPracticas; set => horasPracticas = value; }
        public string TipoMateriaID { get => tipoMateriaID; set => tipoMateriaID = value; }
        public string Mencion { get => mencion; set => mencion = value; }
        public string NombrePlanCurricular { get => nombrePlanCurricular; set => nombrePlanCurricular = value; }
        public string Abreviatura { get => abreviatura; set => abreviatura = value; }
        public string EstadoIDPlanCurricular { get => estadoIDPlanCurricular; set => estadoIDPlanCurricular = value; }
        public bool PlanCurricularXDefecto { get => planCurricularXDefecto; set => planCurricularXDefecto = value; }
        public short SemestreID { get => semestreID; set => semestreID = value; }
        public short PensunDetalleCicloID { get => pensunDetalleCicloID; set => pensunDetalleCicloID = value; }
        public string DescriCiclo { get => descriCiclo; set => descriCiclo = value; }
    }

    /// <summary>
    /// Six fields, four of which (CarreraID, PlanCurricularID, SemestreID, MateriaID) are shorts
    /// matching uspGetPensunAll, so values copy between the two classes without casts. The two
    /// string fields start null.
    /// </summary>
    public class uspGetPensunCarreraPlanCurricular
    {
        public uspGetPensunCarreraPlanCurricular()
        {
        }
        private short carreraID;
        private short planCurricularID;
        private string tituloPensum;
        private string nombrePlanCurricular;
        private short semestreID;
        private short materiaID;
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }
        public string TituloPensum { get => tituloPensum; set => tituloPensum = value; }
        public string NombrePlanCurricular { get => nombrePlanCurricular; set => nombrePlanCurricular = value; }
        public short SemestreID { get => semestreID; set => semestreID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
    }
}
