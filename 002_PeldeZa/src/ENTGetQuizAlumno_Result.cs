using System;

namespace PeldeZa
{
    /// <summary>
    /// Holds one student's quiz attempt, with the quiz settings, the student's names, the course
    /// keys and the grade state. It also computes a readable label from the attempt's state code.
    /// </summary>
    public class ENTGetQuizAlumno_Result
    {
        /// <summary>
        /// Prop:
        ///     •	En: QuizAlumnoID
        ///     •	De: Id del quiz del alumno
        /// </summary>
        private int quizAlumnoID;

        /// <summary>
        /// Prop:
        ///     •	En: QuizID
        ///     •	De: Id del quiz
        /// </summary>
        private int quizID;

        /// <summary>
        /// Prop:
        ///     •	En: AlumnoID
        ///     •	De: Código univoco del Alumno.
        /// </summary>
        private int alumnoID;

        /// <summary>
        /// Prop:
        ///     •	En: LeccionID
        ///     •	De: Id de la leccion
        /// </summary>
        private int leccionID;

        /// <summary>
        /// Prop:
        ///     •	En: RegistroNotasID
        ///     •	De: Id del registro de notas donde debe quedar la nota
        /// </summary>
        private int registroNotasID;

        /// <summary>
        /// Prop:
        ///     •	En: CriterioID
        ///     •	De: Id del criterio para ordenarlo
        /// </summary>
        private int criterioID;

        /// <summary>
        /// Prop:
        ///     •	En: TituloQuiz
        ///     •	De: Titulo del quiz
        /// </summary>
        private string tituloQuiz;

        /// <summary>
        /// Prop:
        ///     •	En: Instrucciones
        ///     •	De: Instrucciones
        /// </summary>
        private string instrucciones;

        /// <summary>
        /// Prop:
        ///     •	En: TipoQuizID
        ///     •	De: El tipo de quiz controla como se calcula el puntaje el detalle mo aparecen las preguntas del quiz
        /// </summary>
        private string tipoQuizID;

        /// <summary>
        /// Prop:
        ///     •	En: Calificable
        ///     •	De: Flag que indica si el quiz entra en las notas o es solo de práctica
        /// </summary>
        private bool calificable;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraInicioQuiz
        ///     •	De: Fecha y hora de inicio del quiz
        /// </summary>
        private DateTime fechaHoraInicioQuiz;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraFinQuiz
        ///     •	De: Fecha y hora de fin de quiz
        /// </summary>
        private DateTime fechaHoraFinQuiz;

        /// <summary>
        /// Prop:
        ///     •	En: IntentosDisponibles
        ///     •	De: Intentos que tiene el alumno para realizar el quiz
        /// </summary>
        private byte intentosDisponibles;

        /// <summary>
        /// Prop:
        ///     •	En: PuntajeObtenido
        ///     •	De: Puntaje total obtenido en todas las preguntas
        /// </summary>
        private short puntajeObtenido;

        /// <summary>
        /// Prop:
        ///     •	En: ObservacionDocente
        ///     •	De: Observación realizada por el docente para el alumno
        /// </summary>
        private string observacionDocente;

        /// <summary>
        /// Prop:
        ///     •	En: ComentarioAlumno
        ///     •	De: Comentario escrito por el alumno al finalizar el quiz
        /// </summary>
        private string comentarioAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: EstadoIDQuizAlumno
        ///     •	De: Id del estado del quiz del alumno
        /// </summary>
        private string estadoIDQuizAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: UsuarioAltaID
        ///     •	De: Id del usuario que da de alta del registro
        /// </summary>
        private int usuarioAltaID;

        /// <summary>
        /// Prop:
        ///     •	En: EmpresaID
        ///     •	De: Codigo de la empresa.
        /// </summary>
        private string empresaID;

        /// <summary>
        /// Prop:
        ///     •	En: ApellidoPaterno
        ///     •	De: Apellido paterno del Alumno.
        /// </summary>
        private string apellidoPaterno;

        /// <summary>
        /// Prop:
        ///     •	En: ApellidoMaterno
        ///     •	De: Apellido materno del Alumno
        /// </summary>
        private string apellidoMaterno;

        /// <summary>
        /// Prop:
        ///     •	En: Nombres
        ///     •	De: Nombres del Alumno.
        /// </summary>
        private string nombres;

        /// <summary>
        /// Prop:
        ///     •	En: NombresCompletosAlumno
        ///     •	De: NombresCompletosAlumno los nombres y apellidos completos
        /// </summary>
        private string nombresCompletosAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: PeriodoID
        ///     •	De: ID del período.
        /// </summary>
        private short periodoID;

        /// <summary>
        /// Prop:
        ///     •	En: CarreraID
        ///     •	De: ID de la carrera
        /// </summary>
        private short carreraID;

        /// <summary>
        /// Prop:
        ///     •	En: SemestreID
        ///     •	De: Número del semestre
        /// </summary>
        private byte semestreID;

        /// <summary>
        /// Prop:
        ///     •	En: MateriaID
        ///     •	De: ID de la materia
        /// </summary>
        private short materiaID;

        /// <summary>
        /// Prop:
        ///     •	En: TurnoID
        ///     •	De: Tipo de turno.
        /// </summary>
        private byte turnoID;

        /// <summary>
        /// Prop:
        ///     •	En: SeccionID
        ///     •	De: Código de la seccion
        /// </summary>
        private string seccionID;

        /// <summary>
        /// Prop:
        ///     •	En: NotaAlumno
        ///     •	De: Nota logro
        /// </summary>
        private string notaAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: CantidadArchivos
        ///     •	De: Cantidad de archivos adjuntos
        /// </summary>
        private int cantidadArchivos;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraInicioQuizAlumno
        ///     •	De: Fecha y hora en la que se dio por iniciado el quiz
        /// </summary>
        private Nullable<DateTime> fechaHoraInicioQuizAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraTerminoQuizAlumno
        ///     •	De: Fecha y hora en la que se dio por terminado el quiz
        /// </summary>
        private Nullable<DateTime> fechaHoraTerminoQuizAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: FechaObservacion
        ///     •	De: Fecha de la observación del docente al alumno
        /// </summary>
        private Nullable<DateTime> fechaObservacion;

        /// <summary>
        /// Prop:
        ///     •	En: DescriEstadoQuizAlumno
        ///     •	De: Descripción del estado del Quiz
        /// </summary>
        private string descriEstadoQuizAlumno;

        /// <summary>
        /// Prop:
        ///     •	En: NotaGuardada
        ///     •	De: Indica si ya la nota esta guardada en la BD
        /// </summary>
        private bool notaGuardada;

        /// <summary>
        /// Empty constructor. The nullable attempt and observation times start null, the fixed quiz
        /// window starts at DateTime.MinValue and the saved-grade flag starts false.
        /// </summary>
        public ENTGetQuizAlumno_Result()
        {
        }

        public int QuizAlumnoID
        {
            get
            {
                return this.quizAlumnoID;
            }
            set
            {
                this.quizAlumnoID = value;
            }
        }

        public int QuizID
        {
            get
            {
                return this.quizID;
            }
            set
            {
                this.quizID = value;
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

        public int LeccionID
        {
            get
            {
                return this.leccionID;
            }
            set
            {
                this.leccionID = value;
            }
        }

        public int RegistroNotasID
        {
            get
            {
                return this.registroNotasID;
            }
            set
            {
                this.registroNotasID = value;
            }
        }

        public int CriterioID
        {
            get
            {
                return this.criterioID;
            }
            set
            {
                this.criterioID = value;
            }
        }

        public string TituloQuiz
        {
            get
            {
                return this.tituloQuiz;
            }
            set
            {
                this.tituloQuiz = value;
            }
        }

        public string Instrucciones
        {
            get
            {
                return this.instrucciones;
            }
            set
            {
                this.instrucciones = value;
            }
        }

        public string TipoQuizID
        {
            get
            {
                return this.tipoQuizID;
            }
            set
            {
                this.tipoQuizID = value;
            }
        }

        /// <summary>
        /// The flag decides whether the quiz counts toward grades or is practice only. When unset
        /// it is false, so a quiz that is not set reads as practice.
        /// </summary>
        public bool Calificable
        {
            get
            {
                return this.calificable;
            }
            set
            {
                this.calificable = value;
            }
        }

        public DateTime FechaHoraInicioQuiz
        {
            get
            {
                return this.fechaHoraInicioQuiz;
            }
            set
            {
                this.fechaHoraInicioQuiz = value;
            }
        }

        public DateTime FechaHoraFinQuiz
        {
            get
            {
                return this.fechaHoraFinQuiz;
            }
            set
            {
                this.fechaHoraFinQuiz = value;
            }
        }

        /// <summary>
        /// Attempts are held in a byte, so the range is 0 to 255. Storing a negative or larger
        /// count needs a check before it is cast.
        /// </summary>
        public byte IntentosDisponibles
        {
            get
            {
                return this.intentosDisponibles;
            }
            set
            {
                this.intentosDisponibles = value;
            }
        }

        /// <summary>
        /// The score is a short, so the total of all questions must stay within 32767.
        /// </summary>
        public short PuntajeObtenido
        {
            get
            {
                return this.puntajeObtenido;
            }
            set
            {
                this.puntajeObtenido = value;
            }
        }

        public string ObservacionDocente
        {
            get
            {
                return this.observacionDocente;
            }
            set
            {
                this.observacionDocente = value;
            }
        }

        public string ComentarioAlumno
        {
            get
            {
                return this.comentarioAlumno;
            }
            set
            {
                this.comentarioAlumno = value;
            }
        }

        public string EstadoIDQuizAlumno
        {
            get
            {
                return this.estadoIDQuizAlumno;
            }
            set
            {
                this.estadoIDQuizAlumno = value;
            }
        }

        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }
            set
            {
                this.usuarioAltaID = value;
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
        /// The full name is stored separately from the surnames and given names. It is not built
        /// from them in this class, so the fields can disagree.
        /// </summary>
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

        /// <summary>
        /// The grade is a string, not a number. Any arithmetic on it requires parsing, and null or
        /// non-numeric text must be handled.
        /// </summary>
        public string NotaAlumno
        {
            get
            {
                return this.notaAlumno;
            }
            set
            {
                this.notaAlumno = value;
            }
        }

        public int CantidadArchivos
        {
            get
            {
                return this.cantidadArchivos;
            }
            set
            {
                this.cantidadArchivos = value;
            }
        }

        /// <summary>
        /// The student's own start and end times are nullable, while the quiz window's start and
        /// end are not. A null here means the student has not started or has not finished.
        /// </summary>
        public Nullable<DateTime> FechaHoraInicioQuizAlumno
        {
            get
            {
                return this.fechaHoraInicioQuizAlumno;
            }
            set
            {
                this.fechaHoraInicioQuizAlumno = value;
            }
        }

        public Nullable<DateTime> FechaHoraTerminoQuizAlumno
        {
            get
            {
                return this.fechaHoraTerminoQuizAlumno;
            }
            set
            {
                this.fechaHoraTerminoQuizAlumno = value;
            }
        }

        public Nullable<DateTime> FechaObservacion
        {
            get
            {
                return this.fechaObservacion;
            }
            set
            {
                this.fechaObservacion = value;
            }
        }

        /// <summary>
        /// The getter always recomputes the label from EstadoIDQuizAlumno and overwrites the
        /// backing field. A value assigned through the setter is therefore replaced on the next
        /// read. For example, setting "Hecho" with the code "FIN" reads back as "Finalizado".
        /// </summary>
        public string DescriEstadoQuizAlumno
        {
            get
            {
                // A null or empty code means the attempt has not begun, so it reads as "Sin
                // Iniciar".
                if (string.IsNullOrEmpty(this.EstadoIDQuizAlumno))
                {
                    descriEstadoQuizAlumno = "Sin Iniciar";
                }
                else
                {
                    // The match is exact and case-sensitive. For example, "fin" or "FIN " does not
                    // match a case, and so falls to the default.
                    switch (this.EstadoIDQuizAlumno)
                    {
                        case "MAT":
                            descriEstadoQuizAlumno = "Matriculado";
                            break;
                        case "CUR":
                            descriEstadoQuizAlumno = "En Curso";
                            break;
                        case "FIN":
                            descriEstadoQuizAlumno = "Finalizado";
                            break;
                        case "REV":
                            descriEstadoQuizAlumno = "Revisado";
                            break;
                        // Any unrecognised code is also shown as "Sin Iniciar", so an unknown
                        // state looks the same as one that never started.
                        default:
                            descriEstadoQuizAlumno = "Sin Iniciar";
                            break;
                    }
                }
                return descriEstadoQuizAlumno;
            }
            // The setter only writes the backing field. The getter then overwrites that value on
            // its next read, so what is set here is never returned.
            set
            {
                descriEstadoQuizAlumno = value;
            }
        }

        /// <summary>
        /// The flag is false until set, which reads the same as "not yet saved".
        /// </summary>
        public bool NotaGuardada
        {
            get
            {
                return notaGuardada;
            }
            set
            {
                notaGuardada = value;
            }
        }
    }
}
