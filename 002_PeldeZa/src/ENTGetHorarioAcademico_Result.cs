/*
 * Holds one row of an academic schedule: IDs for period, career, semester, subject, shift,
 * section, teacher, classroom, day, week and topic, with their display names, start and end times,
 * dates and several description strings. Nearly every member is a field-backed get/set property
 * with no validation, so each returns exactly what was last assigned, including null strings and
 * default values. The two exceptions are ColorPintadoAula and ColorPintadoMateria. They build a
 * System.Drawing.Color from the ColorAula and ColorMateria strings on every read, using
 * CNFuncionesEntidad helpers, so those strings must be set before the colors are read.
 */
namespace PeldeZa {
  using System;
  using System.Drawing;
  
  
  public class ENTGetHorarioAcademico_Result {
    
    /// <summary>
    /// Row key as assigned by the caller; the class never generates or checks it, so a fresh
    /// instance holds 0.
    /// </summary>
    private int horarioAcademicoID;

    /// <summary>
    /// The short IDs accept -32768 to 32767. Storing an int here needs an explicit cast, which in
    /// an unchecked context wraps instead of failing, so 40000 becomes -25536.
    /// </summary>
    private short pensunID;

    private short planCurricularID;

    private int planEstudiosID;

    private int planEstudiosDetalleID;

    private short periodoID;

    private short carreraID;

    /// <summary>
    /// Byte fields such as this, turnoID, semanaID and diaID hold only 0 to 255.
    /// </summary>
    private byte semestreID;

    private short materiaID;

    private byte turnoID;

    private string nombreTurno;

    private string seccionID;

    private int docenteID;

    private short aulaID;

    private string nombreDia;

    private byte semanaID;

    private int temaID;

    /// <summary>
    /// Nullable, so null can stand for no date. Compare fechaHoraConfirmacion, which cannot be null
    /// and reads as DateTime.MinValue until assigned.
    /// </summary>
    private System.Nullable<System.DateTime> fecha;

    private byte diaID;

    /// <summary>
    /// Times of day as TimeSpan, zero by default; nothing here checks that horaFin comes after
    /// horaInicio.
    /// </summary>
    private System.TimeSpan horaInicio;

    private System.TimeSpan horaFin;

    private string direccionAulaAux;

    /// <summary>
    /// Free text; the class accepts any string or null here.
    /// </summary>
    private string confirmadoSN;

    private string referencia;

    private string observaciones;

    private System.DateTime fechaHoraConfirmacion;

    private short sucursalID;

    private string empresaID;

    private string nombrePeriodo;

    private string nombreCarrera;

    private string tipoPlanID;

    private string nombreMateria;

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

    private System.Nullable<System.DateTime> fechaInicio;

    private System.Nullable<System.DateTime> fechaFin;

    private string aliasSeccion;

    private string tituloCiclo;

    /// <summary>
    /// Kept apart from docenteID; setting one never updates the other.
    /// </summary>
    private string docenteIDString;

    /// <summary>
    /// Stored as given. In the administrative result, the properties with these names are instead
    /// rebuilt from the date and times on each read.
    /// </summary>
    private System.DateTime fechaHoraInicio;

    private System.DateTime fechaHoraFin;

    /// <summary>
    /// Backing value for ColorPintadoAula; the getter overwrites it on every read.
    /// </summary>
    private System.Drawing.Color colorPintadoAula;

    private System.Drawing.Color colorPintadoMateria;

    private string descripcionHorario;

    private string descripcionHorarioDocente;

    private string descripcionHorarioDocenteSimplificado;

    private string descripcionHorarioPorGrupo;

    private string descripcionHorarioAlumno;

    private string horaInicioFin;

    /// <summary>
    /// Leaves every field at its default: numeric IDs 0, strings and nullable dates null, DateTime
    /// fields MinValue, TimeSpan fields zero and Color fields Color.Empty.
    /// </summary>
    public ENTGetHorarioAcademico_Result() {
    }

    public int HorarioAcademicoID {
      get {
        return this.horarioAcademicoID;
      }
      set {
        this.horarioAcademicoID = value;
      }
    }

    public short PensunID {
      get {
        return this.pensunID;
      }
      set {
        this.pensunID = value;
      }
    }

    public short PlanCurricularID {
      get {
        return this.planCurricularID;
      }
      set {
        this.planCurricularID = value;
      }
    }

    public int PlanEstudiosID {
      get {
        return this.planEstudiosID;
      }
      set {
        this.planEstudiosID = value;
      }
    }

    public int PlanEstudiosDetalleID {
      get {
        return this.planEstudiosDetalleID;
      }
      set {
        this.planEstudiosDetalleID = value;
      }
    }

    public short PeriodoID {
      get {
        return this.periodoID;
      }
      set {
        this.periodoID = value;
      }
    }

    public short CarreraID {
      get {
        return this.carreraID;
      }
      set {
        this.carreraID = value;
      }
    }

    public byte SemestreID {
      get {
        return this.semestreID;
      }
      set {
        this.semestreID = value;
      }
    }

    public short MateriaID {
      get {
        return this.materiaID;
      }
      set {
        this.materiaID = value;
      }
    }

    public byte TurnoID {
      get {
        return this.turnoID;
      }
      set {
        this.turnoID = value;
      }
    }

    public string NombreTurno {
      get {
        return this.nombreTurno;
      }
      set {
        this.nombreTurno = value;
      }
    }

    public string SeccionID {
      get {
        return this.seccionID;
      }
      set {
        this.seccionID = value;
      }
    }

    public int DocenteID {
      get {
        return this.docenteID;
      }
      set {
        this.docenteID = value;
      }
    }

    public short AulaID {
      get {
        return this.aulaID;
      }
      set {
        this.aulaID = value;
      }
    }

    public string NombreDia {
      get {
        return this.nombreDia;
      }
      set {
        this.nombreDia = value;
      }
    }

    public byte SemanaID {
      get {
        return this.semanaID;
      }
      set {
        this.semanaID = value;
      }
    }

    public int TemaID {
      get {
        return this.temaID;
      }
      set {
        this.temaID = value;
      }
    }

    public System.Nullable<System.DateTime> Fecha {
      get {
        return this.fecha;
      }
      set {
        this.fecha = value;
      }
    }

    public byte DiaID {
      get {
        return this.diaID;
      }
      set {
        this.diaID = value;
      }
    }

    public System.TimeSpan HoraInicio {
      get {
        return this.horaInicio;
      }
      set {
        this.horaInicio = value;
      }
    }

    public System.TimeSpan HoraFin {
      get {
        return this.horaFin;
      }
      set {
        this.horaFin = value;
      }
    }

    public string DireccionAulaAux {
      get {
        return this.direccionAulaAux;
      }
      set {
        this.direccionAulaAux = value;
      }
    }

    public string ConfirmadoSN {
      get {
        return this.confirmadoSN;
      }
      set {
        this.confirmadoSN = value;
      }
    }

    public string Referencia {
      get {
        return this.referencia;
      }
      set {
        this.referencia = value;
      }
    }

    public string Observaciones {
      get {
        return this.observaciones;
      }
      set {
        this.observaciones = value;
      }
    }

    public System.DateTime FechaHoraConfirmacion {
      get {
        return this.fechaHoraConfirmacion;
      }
      set {
        this.fechaHoraConfirmacion = value;
      }
    }

    public short SucursalID {
      get {
        return this.sucursalID;
      }
      set {
        this.sucursalID = value;
      }
    }

    public string EmpresaID {
      get {
        return this.empresaID;
      }
      set {
        this.empresaID = value;
      }
    }

    public string NombrePeriodo {
      get {
        return this.nombrePeriodo;
      }
      set {
        this.nombrePeriodo = value;
      }
    }

    public string NombreCarrera {
      get {
        return this.nombreCarrera;
      }
      set {
        this.nombreCarrera = value;
      }
    }

    public string TipoPlanID {
      get {
        return this.tipoPlanID;
      }
      set {
        this.tipoPlanID = value;
      }
    }

    public string NombreMateria {
      get {
        return this.nombreMateria;
      }
      set {
        this.nombreMateria = value;
      }
    }

    public string ColorMateria {
      get {
        return this.colorMateria;
      }
      set {
        this.colorMateria = value;
      }
    }

    public string NombreCompletoDocente {
      get {
        return this.nombreCompletoDocente;
      }
      set {
        this.nombreCompletoDocente = value;
      }
    }

    public string NombreAula {
      get {
        return this.nombreAula;
      }
      set {
        this.nombreAula = value;
      }
    }

    public string TipoAulaID {
      get {
        return this.tipoAulaID;
      }
      set {
        this.tipoAulaID = value;
      }
    }

    public string DireccionAula {
      get {
        return this.direccionAula;
      }
      set {
        this.direccionAula = value;
      }
    }

    public string UbicacionID {
      get {
        return this.ubicacionID;
      }
      set {
        this.ubicacionID = value;
      }
    }

    public string EstadoAulaID {
      get {
        return this.estadoAulaID;
      }
      set {
        this.estadoAulaID = value;
      }
    }

    public string ColorAula {
      get {
        return this.colorAula;
      }
      set {
        this.colorAula = value;
      }
    }

    public string TipoTemaID {
      get {
        return this.tipoTemaID;
      }
      set {
        this.tipoTemaID = value;
      }
    }

    public string NombreTema {
      get {
        return this.nombreTema;
      }
      set {
        this.nombreTema = value;
      }
    }

    /// <summary>
    /// FechaInicio and FechaFin are nullable too, so readers must handle null before using their
    /// Value.
    /// </summary>
    public System.Nullable<System.DateTime> FechaInicio {
      get {
        return this.fechaInicio;
      }
      set {
        this.fechaInicio = value;
      }
    }

    public System.Nullable<System.DateTime> FechaFin {
      get {
        return this.fechaFin;
      }
      set {
        this.fechaFin = value;
      }
    }

    public string AliasSeccion {
      get {
        return this.aliasSeccion;
      }
      set {
        this.aliasSeccion = value;
      }
    }

    public string TituloCiclo {
      get {
        return this.tituloCiclo;
      }
      set {
        this.tituloCiclo = value;
      }
    }

    public string DocenteIDString {
      get {
        return this.docenteIDString;
      }
      set {
        this.docenteIDString = value;
      }
    }

    public System.DateTime FechaHoraInicio {
      get {
        return this.fechaHoraInicio;
      }
      set {
        this.fechaHoraInicio = value;
      }
    }

    public System.DateTime FechaHoraFin {
      get {
        return this.fechaHoraFin;
      }
      set {
        this.fechaHoraFin = value;
      }
    }

    public System.Drawing.Color ColorPintadoAula {
      get {
        // Only null or "" take the fallback; a whitespace-only string goes to the hex conversion
        // instead.
        if (string.IsNullOrEmpty(this.ColorAula)) {
          // With no stored color, the value comes from CNFuncionesEntidad.GenerarColoresAleatorios
          // and is computed afresh on each read.
          this.colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();
        }
        else {
          // Convert.ToString returns a string argument unchanged, so ColorAula itself is handed to
          // ConvertirDeHexaARGB.
          this.colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(this.ColorAula));
        }
        // The field is reassigned just above, so a color given through the setter is never what
        // this getter returns; to change the result, change ColorAula.
        return this.colorPintadoAula;
      }
      set {
        this.colorPintadoAula = value;
      }
    }

    public System.Drawing.Color ColorPintadoMateria {
      get {
        // Same rule as ColorPintadoAula, driven by ColorMateria: null or "" takes the fallback
        // branch, and anything else goes through the hex conversion.
        if (string.IsNullOrEmpty(this.ColorMateria)) {
          this.colorPintadoMateria = CNFuncionesEntidad.GenerarColoresAleatorios();
        }
        else {
          this.colorPintadoMateria = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(this.ColorMateria));
        }
        // Recomputed on each read, so the setter below has no effect on later reads.
        return this.colorPintadoMateria;
      }
      set {
        this.colorPintadoMateria = value;
      }
    }

    /// <summary>
    /// The description strings are plain storage; nothing here builds them from the other fields.
    /// </summary>
    public string DescripcionHorario {
      get {
        return this.descripcionHorario;
      }
      set {
        this.descripcionHorario = value;
      }
    }

    public string DescripcionHorarioDocente {
      get {
        return this.descripcionHorarioDocente;
      }
      set {
        this.descripcionHorarioDocente = value;
      }
    }

    public string DescripcionHorarioDocenteSimplificado {
      get {
        return this.descripcionHorarioDocenteSimplificado;
      }
      set {
        this.descripcionHorarioDocenteSimplificado = value;
      }
    }

    public string DescripcionHorarioPorGrupo {
      get {
        return this.descripcionHorarioPorGrupo;
      }
      set {
        this.descripcionHorarioPorGrupo = value;
      }
    }

    public string DescripcionHorarioAlumno {
      get {
        return this.descripcionHorarioAlumno;
      }
      set {
        this.descripcionHorarioAlumno = value;
      }
    }

    /// <summary>
    /// Not derived from HoraInicio and HoraFin; it holds whatever text the caller assigns and is
    /// null by default.
    /// </summary>
    public string HoraInicioFin {
      get {
        return this.horaInicioFin;
      }
      set {
        this.horaInicioFin = value;
      }
    }
  }
}
