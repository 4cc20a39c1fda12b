/*
 * Carries one row of a student's schedule. It holds the student and the period, with the period's
 * dates and year, plus career, semester, shift, section and subject. It also holds the day with
 * start and end times, the teacher, the classroom, the week with its bounding dates, the topic and
 * a server timestamp. Every member is a field-backed get/set property with no validation or
 * derivation, so values come back exactly as assigned and nothing keeps related fields in step.
 * Unlike in the academic result, its dates are non-nullable and read as DateTime.MinValue until
 * set.
 */
namespace PeldeZa {
  using System;
  
  
  public class ENTGetHorarioAlumno_Result {
    
    /// <summary>
    /// Key of the student; 0 on a fresh instance, since nothing in the class assigns it.
    /// </summary>
    private int alumnoID;

    private short periodoID;

    private short carreraID;

    private byte semestreID;

    private byte turnoID;

    private string seccionID;

    private short materiaID;

    private string codigoAlumno;

    private string nombresAlumno;

    private string nombreCarrera;

    private string nombreMateria;

    private string nombreTurno;

    private byte diaID;

    private System.TimeSpan horaInicio;

    private System.TimeSpan horaFin;

    private int personalID;

    private string nombrePersonal;

    private string nombrePeriodo;

    /// <summary>
    /// Year held as a short, so values from -32768 to 32767 fit; it is not derived from
    /// fechaInicio.
    /// </summary>
    private short anioPeriodo;

    /// <summary>
    /// Non-nullable, unlike FechaInicio in the academic result, so an unset value reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    private System.DateTime fechaInicio;

    private System.DateTime fechaFin;

    /// <summary>
    /// estadoID and estadoCursoID are independent strings; the class ties neither to a fixed set of
    /// values.
    /// </summary>
    private string estadoID;

    private string estadoCursoID;

    private short aulaID;

    private string nombreAula;

    private string tipoAulaID;

    private string ubicacionID;

    /// <summary>
    /// An int here, while the academic result stores its week as a byte, so copying this value
    /// there needs a cast that wraps above 255.
    /// </summary>
    private int semanaID;

    /// <summary>
    /// fechaDia is not checked to lie between fechaIniSemana and fechaFinSemana; the caller
    /// supplies all three.
    /// </summary>
    private System.DateTime fechaDia;

    private System.DateTime fechaIniSemana;

    private System.DateTime fechaFinSemana;

    private string nombreTema;

    private string referencia;

    private string direccionAula;

    /// <summary>
    /// Stored as a string, whereas the academic result keeps its topic ID as an int, so moving a
    /// value between them needs parsing.
    /// </summary>
    private string temaID;

    private string tipoTemaID;

    private string observaciones;

    /// <summary>
    /// Assigned by the caller like every other field; the class never reads the clock itself.
    /// </summary>
    private System.DateTime fechaServidor;

    /// <summary>
    /// Leaves all fields at defaults: numbers 0, strings null, DateTime fields MinValue and
    /// TimeSpan fields zero.
    /// </summary>
    public ENTGetHorarioAlumno_Result() {
    }
    
    public int AlumnoID {
      get {
        return this.alumnoID;
      }
      set {
        this.alumnoID = value;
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
    
    public byte TurnoID {
      get {
        return this.turnoID;
      }
      set {
        this.turnoID = value;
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
    
    public short MateriaID {
      get {
        return this.materiaID;
      }
      set {
        this.materiaID = value;
      }
    }

    public string CodigoAlumno {
      get {
        return this.codigoAlumno;
      }
      set {
        this.codigoAlumno = value;
      }
    }

    public string NombresAlumno {
      get {
        return this.nombresAlumno;
      }
      set {
        this.nombresAlumno = value;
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

    public string NombreMateria {
      get {
        return this.nombreMateria;
      }
      set {
        this.nombreMateria = value;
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

    public byte DiaID {
      get {
        return this.diaID;
      }
      set {
        this.diaID = value;
      }
    }

    /// <summary>
    /// No rule ties HoraInicio to HoraFin; an end earlier than the start is stored as given.
    /// </summary>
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

    /// <summary>
    /// PersonalID and NombrePersonal are set independently; nothing checks that the name matches
    /// the ID.
    /// </summary>
    public int PersonalID {
      get {
        return this.personalID;
      }
      set {
        this.personalID = value;
      }
    }

    public string NombrePersonal {
      get {
        return this.nombrePersonal;
      }
      set {
        this.nombrePersonal = value;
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

    public short AnioPeriodo {
      get {
        return this.anioPeriodo;
      }
      set {
        this.anioPeriodo = value;
      }
    }

    public System.DateTime FechaInicio {
      get {
        return this.fechaInicio;
      }
      set {
        this.fechaInicio = value;
      }
    }
    
    public System.DateTime FechaFin {
      get {
        return this.fechaFin;
      }
      set {
        this.fechaFin = value;
      }
    }

    public string EstadoID {
      get {
        return this.estadoID;
      }
      set {
        this.estadoID = value;
      }
    }

    public string EstadoCursoID {
      get {
        return this.estadoCursoID;
      }
      set {
        this.estadoCursoID = value;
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

    public string UbicacionID {
      get {
        return this.ubicacionID;
      }
      set {
        this.ubicacionID = value;
      }
    }

    public int SemanaID {
      get {
        return this.semanaID;
      }
      set {
        this.semanaID = value;
      }
    }

    public System.DateTime FechaDia {
      get {
        return this.fechaDia;
      }
      set {
        this.fechaDia = value;
      }
    }
    
    public System.DateTime FechaIniSemana {
      get {
        return this.fechaIniSemana;
      }
      set {
        this.fechaIniSemana = value;
      }
    }
    
    public System.DateTime FechaFinSemana {
      get {
        return this.fechaFinSemana;
      }
      set {
        this.fechaFinSemana = value;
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
    
    public string Referencia {
      get {
        return this.referencia;
      }
      set {
        this.referencia = value;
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

    public string TemaID {
      get {
        return this.temaID;
      }
      set {
        this.temaID = value;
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
    
    public string Observaciones {
      get {
        return this.observaciones;
      }
      set {
        this.observaciones = value;
      }
    }
    
    public System.DateTime FechaServidor {
      get {
        return this.fechaServidor;
      }
      set {
        this.fechaServidor = value;
      }
    }
  }
}
