using System;

namespace PeldeZa
{
    /// <summary>
    /// Holds one answer a student gave in a quiz attempt, together with the question, the chosen
    /// option and the attempt's totals. Attempt-level values such as the score and the times repeat
    /// on every answer row of the same attempt.
    /// </summary>
    public class ENTGetQuizAlumnoDetalle_Result
    {
        /// <summary>
        /// Prop:
        ///     •	En: QuizID
        ///     •	De: Id del quiz
        /// </summary>
        private int quizID;

        /// <summary>
        /// Prop:
        ///     •	En: QuizAlumnoDetalleID
        ///     •	De: Id del detalle del quiz de alumno
        /// </summary>
        private int quizAlumnoDetalleID;

        /// <summary>
        /// Prop:
        ///     •	En: QuizAlumnoID
        ///     •	De: Id del quiz del alumno
        /// </summary>
        private int quizAlumnoID;

        /// <summary>
        /// Prop:
        ///     •	En: QuizPreguntaID
        ///     •	De: Id de la pregunta del quiz
        /// </summary>
        private int quizPreguntaID;

        /// <summary>
        /// Prop:
        ///     •	En: QuizRespuestaID
        ///     •	De: Id de la respuesta del quiz
        /// </summary>
        private int quizRespuestaID;

        /// <summary>
        /// Prop:
        ///     •	En: RespuestaTexto
        ///     •	De: Texto de la respuesta (en el caso de pregunta tipo completa)
        /// </summary>
        private string respuestaTexto;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraRespuesta
        ///     •	De: Fecha y hora en la cual el alumno dio la respuesta
        /// </summary>
        private DateTime fechaHoraRespuesta;

        /// <summary>
        /// Prop:
        ///     •	En: PuntajeRespuesta
        ///     •	De: Puntaje de la respuesta, hereda el puntaje de la pregunta (se guarda por que podria cambiar)
        /// </summary>
        private int puntajeRespuesta;

        /// <summary>
        /// Prop:
        ///     •	En: TipoPreguntaID
        ///     •	De: Tipo de pregunta para identificar la foma en la que se debe mostrar la pregunata y la respusta del alumno
        /// </summary>
        private string tipoPreguntaID;

        /// <summary>
        /// Prop:
        ///     •	En: TituloPregunta
        ///     •	De: Texto de pregunta
        /// </summary>
        private string tituloPregunta;

        /// <summary>
        /// Prop:
        ///     •	En: PuntajePregunta
        ///     •	De: Puntaje de la pregunta
        /// </summary>
        private int puntajePregunta;

        /// <summary>
        /// Prop:
        ///     •	En: TituloOpcion
        ///     •	De: Texto que la alternativa selecionada por el alumno (solo si no es tipo completar)
        /// </summary>
        private string tituloOpcion;

        /// <summary>
        /// Prop:
        ///     •	En: Correcta
        ///     •	De: Flag para saber si la respuesta es valida
        /// </summary>
        private bool correcta;

        /// <summary>
        /// Prop:
        ///     •	En: AlumnoID
        ///     •	De: Código univoco del Alumno.
        /// </summary>
        private int alumnoID;

        /// <summary>
        /// Prop:
        ///     •	En: PuntajeObtenido
        ///     •	De: Puntaje calculado en base a las respuestas
        /// </summary>
        private short puntajeObtenido;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraInicio
        ///     •	De: Fecha y hora en la que se inicia el quiz
        /// </summary>
        private DateTime fechaHoraInicio;

        /// <summary>
        /// Prop:
        ///     •	En: FechaHoraTermino
        ///     •	De: Fecha y hora en la que se termina el quiz
        /// </summary>
        private DateTime fechaHoraTermino;

        /// <summary>
        /// Prop:
        ///     •	En: ObservacionDocente
        ///     •	De: Observación realizada por el docente para el alumno
        /// </summary>
        private string observacionDocente;

        /// <summary>
        /// Prop:
        ///     •	En: FechaObservacion
        ///     •	De: Fecha de la observación del docente al alumno
        /// </summary>
        private DateTime fechaObservacion;

        /// <summary>
        /// Prop:
        ///     •	En: EstadoID
        ///     •	De: Codigo del estado (Tabla estado)
        /// </summary>
        private string estadoID;

        /// <summary>
        /// Empty constructor. Non-nullable dates start as DateTime.MinValue, numbers at zero, the
        /// flag false and strings null.
        /// </summary>
        public ENTGetQuizAlumnoDetalle_Result()
        {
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

        public int QuizAlumnoDetalleID
        {
            get
            {
                return this.quizAlumnoDetalleID;
            }
            set
            {
                this.quizAlumnoDetalleID = value;
            }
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

        public int QuizPreguntaID
        {
            get
            {
                return this.quizPreguntaID;
            }
            set
            {
                this.quizPreguntaID = value;
            }
        }

        /// <summary>
        /// The answer id and the answer text cover different question types. A fill-in answer uses
        /// the text, and an option answer uses the id and the option title, so either may be zero
        /// or null for a given row.
        /// </summary>
        public int QuizRespuestaID
        {
            get
            {
                return this.quizRespuestaID;
            }
            set
            {
                this.quizRespuestaID = value;
            }
        }

        public string RespuestaTexto
        {
            get
            {
                return this.respuestaTexto;
            }
            set
            {
                this.respuestaTexto = value;
            }
        }

        /// <summary>
        /// The answer time and the attempt start, end and observation times are non-nullable. A row
        /// without an observation therefore reports DateTime.MinValue instead of null.
        /// </summary>
        public DateTime FechaHoraRespuesta
        {
            get
            {
                return this.fechaHoraRespuesta;
            }
            set
            {
                this.fechaHoraRespuesta = value;
            }
        }

        /// <summary>
        /// The answer score is stored separately from the question score, so the two can differ if
        /// the question's score is later changed. Sum this value, not the question score, to get
        /// what the answer was worth when it was given.
        /// </summary>
        public int PuntajeRespuesta
        {
            get
            {
                return this.puntajeRespuesta;
            }
            set
            {
                this.puntajeRespuesta = value;
            }
        }

        public string TipoPreguntaID
        {
            get
            {
                return this.tipoPreguntaID;
            }
            set
            {
                this.tipoPreguntaID = value;
            }
        }

        public string TituloPregunta
        {
            get
            {
                return this.tituloPregunta;
            }
            set
            {
                this.tituloPregunta = value;
            }
        }

        public int PuntajePregunta
        {
            get
            {
                return this.puntajePregunta;
            }
            set
            {
                this.puntajePregunta = value;
            }
        }

        public string TituloOpcion
        {
            get
            {
                return this.tituloOpcion;
            }
            set
            {
                this.tituloOpcion = value;
            }
        }

        /// <summary>
        /// When not set, the flag reads false, which cannot be told apart from an answer marked
        /// wrong.
        /// </summary>
        public bool Correcta
        {
            get
            {
                return this.correcta;
            }
            set
            {
                this.correcta = value;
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

        /// <summary>
        /// The score obtained is a short, while the answer and question scores are ints. A total
        /// above 32767 cannot be held here.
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

        public DateTime FechaHoraInicio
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

        public DateTime FechaHoraTermino
        {
            get
            {
                return this.fechaHoraTermino;
            }
            set
            {
                this.fechaHoraTermino = value;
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

        public DateTime FechaObservacion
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
        /// The state code is kept raw here. Unlike the attempt record, this class offers no
        /// readable label for it.
        /// </summary>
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
    }
}
