/*
 * Holds one flat record of mixed values (numeric keys, display names, counts, dates, flags) in
 * private fields. Each field has a public property that reads or writes it with no checks or side
 * effects. No member depends on another and no call order is needed. An instance is built empty,
 * its properties are filled in any order, and the values are read back unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PeldeZa
{
    /// <summary>
    /// A mutable class with no equality override, so two instances holding identical values still
    /// compare unequal under ==, which uses reference equality for classes.
    /// </summary>
    public class PlanBasicoAux
    {
        /// <summary>
        /// Numeric key fields use different widths: int here, short or byte for others. A value
        /// from a wider source must be cast to fit, and an unchecked cast of 300 to byte keeps only
        /// the low eight bits, giving 44.
        /// </summary>
        int planID;
        string tipoCarreraID;
        short periodoID;
        byte semestreID;
        short carreraID;
        short materiaID;
        byte turnoID;
        string seccionID;
        string titulo;
        string aliasSeccion;
        /// <summary>
        /// A short count, range -32768 to 32767, and nothing here rejects a negative value.
        /// </summary>
        short cantidadAlumnos;
        short pensunID;
        byte anioID;
        string nombrePeriodo;
        string nombreSemestre;
        string nombreCarrera;
        string nombreMateria;
        string nombreTurno;
        string nombreSeccion;
        int docenteID;
        int matriculaDetalleID;
        int planEstudiosDetalleID;
        string nombreDocente;
        string seccionIDVirtual;
        string aliasSeccionIDVirtual;
        /// <summary>
        /// Unlike CantidadAlumnos, this count is a byte, so it cannot go below 0 or above 255.
        /// </summary>
        byte cantAlumSeccionVirtual;
        int matriculaID;
        byte motivoRetiroID;
        string observacion;
        int alumnoID;
        string condicionIDMatricula;
        string nombreAlumno;
        /// <summary>
        /// Stored as a string, so any text is accepted and no numeric range or format is enforced.
        /// </summary>
        string nota;
        string tipoMateriaID;
        /// <summary>
        /// No clamp or check is applied, so any int, including a negative one, is kept as given.
        /// </summary>
        int porcentajeAsistencia;
        string estadoMatriculaID;
        string modoEstudioID;
        byte unidadID;
        string codigoAlumno;
        /// <summary>
        /// Both dates are non-nullable, so if never set they hold DateTime.MinValue rather than
        /// null, and a reader cannot tell an unset date from that value.
        /// </summary>
        DateTime fechaInicio;
        DateTime fechaFin;
        /// <summary>
        /// Defaults to 0 when never assigned; being decimal, a value such as 2.5 is held exactly.
        /// </summary>
        decimal cantCreditosMateria;
        /// <summary>
        /// Defaults to false when never assigned.
        /// </summary>
        bool materiaModoSubsanacion;
        string urlReunion;
        short sucursalID;
        string tipoGestionID;
        string tipoAtencionID;
        int tareaID;
        int quizID;
        string empresaID;

        /// <summary>
        /// The body is empty, so every field starts at its type default: 0 for numbers, false for
        /// the bool, null for each string and DateTime.MinValue for both dates.
        /// </summary>
        public PlanBasicoAux()
        {

        }

        /// <summary>
        /// Each property only forwards to its field, so a value read back is exactly the one last
        /// written, with no trimming, validation or change notification.
        /// </summary>
        public int PlanID { get => planID; set => planID = value; }
        public string TipoCarreraID { get => tipoCarreraID; set => tipoCarreraID = value; }
        public short PeriodoID { get => periodoID; set => periodoID = value; }
        public byte SemestreID { get => semestreID; set => semestreID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public byte TurnoID { get => turnoID; set => turnoID = value; }
        public string SeccionID { get => seccionID; set => seccionID = value; }
        public string Titulo { get => titulo; set => titulo = value; }
        public string AliasSeccion { get => aliasSeccion; set => aliasSeccion = value; }
        public short CantidadAlumnos { get => cantidadAlumnos; set => cantidadAlumnos = value; }
        public short PensunID { get => pensunID; set => pensunID = value; }
        public byte AnioID { get => anioID; set => anioID = value; }
        public string NombrePeriodo { get => nombrePeriodo; set => nombrePeriodo = value; }
        public string NombreSemestre { get => nombreSemestre; set => nombreSemestre = value; }
        public string NombreCarrera { get => nombreCarrera; set => nombreCarrera = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public string NombreTurno { get => nombreTurno; set => nombreTurno = value; }
        public string NombreSeccion { get => nombreSeccion; set => nombreSeccion = value; }
        public int DocenteID { get => docenteID; set => docenteID = value; }
        public int MatriculaDetalleID { get => matriculaDetalleID; set => matriculaDetalleID = value; }
        public int PlanEstudiosDetalleID { get => planEstudiosDetalleID; set => planEstudiosDetalleID = value; }
        public string NombreDocente { get => nombreDocente; set => nombreDocente = value; }
        public string SeccionIDVirtual { get => seccionIDVirtual; set => seccionIDVirtual = value; }
        public string AliasSeccionIDVirtual { get => aliasSeccionIDVirtual; set => aliasSeccionIDVirtual = value; }
        public byte CantAlumSeccionVirtual { get => cantAlumSeccionVirtual; set => cantAlumSeccionVirtual = value; }
        public int MatriculaID { get => matriculaID; set => matriculaID = value; }
        public byte MotivoRetiroID { get => motivoRetiroID; set => motivoRetiroID = value; }
        public string Observacion { get => observacion; set => observacion = value; }
        public int AlumnoID { get => alumnoID; set => alumnoID = value; }
        public string CondicionIDMatricula { get => condicionIDMatricula; set => condicionIDMatricula = value; }
        public string NombreAlumno { get => nombreAlumno; set => nombreAlumno = value; }
        public string Nota { get => nota; set => nota = value; }
        public string TipoMateriaID { get => tipoMateriaID; set => tipoMateriaID = value; }
        public int PorcentajeAsistencia { get => porcentajeAsistencia; set => porcentajeAsistencia = value; }
        public string EstadoMatriculaID { get => estadoMatriculaID; set => estadoMatriculaID = value; }
        public string ModoEstudioID { get => modoEstudioID; set => modoEstudioID = value; }
        public byte UnidadID { get => unidadID; set => unidadID = value; }
        public string CodigoAlumno { get => codigoAlumno; set => codigoAlumno = value; }
        public DateTime FechaInicio { get => fechaInicio; set => fechaInicio = value; }
        public DateTime FechaFin { get => fechaFin; set => fechaFin = value; }
        public decimal CantCreditosMateria { get => cantCreditosMateria; set => cantCreditosMateria = value; }
        public bool MateriaModoSubsanacion { get => materiaModoSubsanacion; set => materiaModoSubsanacion = value; }
        public string UrlReunion { get => urlReunion; set => urlReunion = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string TipoGestionID { get => tipoGestionID; set => tipoGestionID = value; }
        public string TipoAtencionID { get => tipoAtencionID; set => tipoAtencionID = value; }
        public int TareaID { get => tareaID; set => tareaID = value; }
        public int QuizID { get => quizID; set => quizID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
    }
}
