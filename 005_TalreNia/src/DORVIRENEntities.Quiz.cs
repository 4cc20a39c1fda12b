/*
 * Wraps a set of stored procedures for quizzes, quiz questions and answer options, resources,
 * meetings and student task submissions as typed methods on the Entity Framework context. Each
 * method follows the same path: every argument becomes a named ObjectParameter, then the call goes
 * through the underlying ObjectContext's ExecuteFunction. A null argument becomes a typed
 * parameter with no value, so the procedure receives NULL. Methods with a Nullable<decimal> result
 * hand back whatever values the procedure returns, while the others return the int affected-row
 * count from ExecuteFunction. The calls share no state beyond the context and run straight against
 * the database, apart from any pending tracked changes.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Sends the quiz's lesson, academic grouping (period, program, semester, subject, shift,
        /// section, unit), criterion, text, schedule, attempt limit and audit user to the
        /// procedure, and returns its results as nullable decimals. Unlike uspQuizUpdate, it takes
        /// LeccionID and TipoQuizID and no QuizID, CriterioID or RegistroNotasID. The ObjectResult
        /// must be enumerated, for example with FirstOrDefault, to read the value, and it can be
        /// enumerated only once. Being virtual, it can be overridden in a test double.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspQuizInsert(Nullable<int> leccionID, Nullable<int> leccionDesarrolloID, string tipoQuizID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string tipoCriterioID, string descripcionCriterio, string instrucciones, string tituloQuiz, Nullable<bool> calificable, Nullable<System.DateTime> fechaHoraInicio, Nullable<System.DateTime> fechaHoraFin, Nullable<byte> intentosDisponibles, Nullable<int> docenteID, Nullable<int> usuarioAltaID, string empresaID)
        {
            // Every argument follows this pattern. With a value, the parameter carries it, so
            // leccionID = 42 sends 42. With null, the ObjectParameter(name, Type) overload gives
            // the parameter a type and no value, so the database gets NULL. The parameter's type
            // then does not depend on a value that isn't there.
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var leccionDesarrolloIDParameter = leccionDesarrolloID.HasValue ?
                new ObjectParameter("LeccionDesarrolloID", leccionDesarrolloID) :
                new ObjectParameter("LeccionDesarrolloID", typeof(int));
    
            // Strings are tested against null only. An empty or whitespace string is not null, so
            // it is sent as given.
            var tipoQuizIDParameter = tipoQuizID != null ?
                new ObjectParameter("TipoQuizID", tipoQuizID) :
                new ObjectParameter("TipoQuizID", typeof(string));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // SemestreID, TurnoID, UnidadID and IntentosDisponibles are byte, so they hold only 0
            // to 255. A caller holding an int must cast it, and values outside that range fail the
            // conversion or the cast before this method is reached.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));
    
            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));
    
            var instruccionesParameter = instrucciones != null ?
                new ObjectParameter("Instrucciones", instrucciones) :
                new ObjectParameter("Instrucciones", typeof(string));
    
            var tituloQuizParameter = tituloQuiz != null ?
                new ObjectParameter("TituloQuiz", tituloQuiz) :
                new ObjectParameter("TituloQuiz", typeof(string));
    
            var calificableParameter = calificable.HasValue ?
                new ObjectParameter("Calificable", calificable) :
                new ObjectParameter("Calificable", typeof(bool));
    
            // Start and end times are passed as they are, with no check here that FechaHoraInicio
            // comes before FechaHoraFin. Any such rule is left to the procedure.
            var fechaHoraInicioParameter = fechaHoraInicio.HasValue ?
                new ObjectParameter("FechaHoraInicio", fechaHoraInicio) :
                new ObjectParameter("FechaHoraInicio", typeof(System.DateTime));
    
            var fechaHoraFinParameter = fechaHoraFin.HasValue ?
                new ObjectParameter("FechaHoraFin", fechaHoraFin) :
                new ObjectParameter("FechaHoraFin", typeof(System.DateTime));
    
            var intentosDisponiblesParameter = intentosDisponibles.HasValue ?
                new ObjectParameter("IntentosDisponibles", intentosDisponibles) :
                new ObjectParameter("IntentosDisponibles", typeof(byte));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast is needed because DbContext implements IObjectContextAdapter explicitly,
            // and ExecuteFunction is reached only through ObjectContext. The string names the
            // function import, and each ObjectParameter name must match a parameter declared on
            // that import. The generic overload maps each row of the returned result set to a
            // Nullable<decimal>.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspQuizInsert", leccionIDParameter, leccionDesarrolloIDParameter, tipoQuizIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, tipoCriterioIDParameter, descripcionCriterioParameter, instruccionesParameter, tituloQuizParameter, calificableParameter, fechaHoraInicioParameter, fechaHoraFinParameter, intentosDisponiblesParameter, docenteIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes by question key only. The returned int is the affected-row count reported by
        /// ExecuteFunction. Passing null sends a NULL key.
        /// </summary>
        public virtual int uspQuizPreguntaDelete(Nullable<int> preguntaID)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            // The non-generic ExecuteFunction runs the procedure as a command with no result
            // mapping and returns its row count. The context's pending tracked changes are not
            // saved by this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizPreguntaDelete", preguntaIDParameter);
        }
    
        /// <summary>
        /// Adds a question under the quiz given by QuizID and returns the procedure's values as
        /// nullable decimals. If a value returned from uspQuizInsert is used as that key, it must
        /// be converted from decimal to int first, because quizID is int?. For example, a decimal
        /// 15 becomes (int)15.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspQuizPreguntaInsert(Nullable<int> quizID, string tituloPregunta, string tipoPreguntaID, Nullable<byte> puntaje, string retroalimentacion)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("QuizID", quizID) :
                new ObjectParameter("QuizID", typeof(int));
    
            var tituloPreguntaParameter = tituloPregunta != null ?
                new ObjectParameter("TituloPregunta", tituloPregunta) :
                new ObjectParameter("TituloPregunta", typeof(string));
    
            var tipoPreguntaIDParameter = tipoPreguntaID != null ?
                new ObjectParameter("TipoPreguntaID", tipoPreguntaID) :
                new ObjectParameter("TipoPreguntaID", typeof(string));
    
            // Puntaje is a byte, so a question's score here lies between 0 and 255. A null score
            // is sent as NULL rather than zero.
            var puntajeParameter = puntaje.HasValue ?
                new ObjectParameter("Puntaje", puntaje) :
                new ObjectParameter("Puntaje", typeof(byte));
    
            var retroalimentacionParameter = retroalimentacion != null ?
                new ObjectParameter("Retroalimentacion", retroalimentacion) :
                new ObjectParameter("Retroalimentacion", typeof(string));
    
            // Same generic path as uspQuizInsert, so the single-use ObjectResult must be read
            // before the next call needs its value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspQuizPreguntaInsert", quizIDParameter, tituloPreguntaParameter, tipoPreguntaIDParameter, puntajeParameter, retroalimentacionParameter);
        }
    
        /// <summary>
        /// Sets or clears a question's image URL. Passing null for urlImagen sends NULL, whereas an
        /// empty string is sent as an empty string.
        /// </summary>
        public virtual int uspQuizPreguntaUpdateImagen(Nullable<int> preguntaID, string urlImagen)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var urlImagenParameter = urlImagen != null ?
                new ObjectParameter("UrlImagen", urlImagen) :
                new ObjectParameter("UrlImagen", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizPreguntaUpdateImagen", preguntaIDParameter, urlImagenParameter);
        }
    
        /// <summary>
        /// Deletes a single answer option by its key and returns the row count that ExecuteFunction
        /// reports.
        /// </summary>
        public virtual int uspQuizRespuestaDelete(Nullable<int> respuestaID)
        {
            var respuestaIDParameter = respuestaID.HasValue ?
                new ObjectParameter("RespuestaID", respuestaID) :
                new ObjectParameter("RespuestaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizRespuestaDelete", respuestaIDParameter);
        }
    
        /// <summary>
        /// Adds an answer option to the question identified by QuizPreguntaID, with optional text,
        /// image URL and a correct flag. The results come back as nullable decimals.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspQuizRespuestaInsert(Nullable<int> quizPreguntaID, string tituloOpcion, string urlImagen, Nullable<bool> correcta)
        {
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("QuizPreguntaID", quizPreguntaID) :
                new ObjectParameter("QuizPreguntaID", typeof(int));
    
            var tituloOpcionParameter = tituloOpcion != null ?
                new ObjectParameter("TituloOpcion", tituloOpcion) :
                new ObjectParameter("TituloOpcion", typeof(string));
    
            var urlImagenParameter = urlImagen != null ?
                new ObjectParameter("UrlImagen", urlImagen) :
                new ObjectParameter("UrlImagen", typeof(string));
    
            // A null correcta sends NULL for Correcta, not false. Any default for that case is
            // left to the procedure.
            var correctaParameter = correcta.HasValue ?
                new ObjectParameter("Correcta", correcta) :
                new ObjectParameter("Correcta", typeof(bool));
    
            // Passes the four parameters to the procedure and returns the result unread, so the
            // caller's enumeration is what reads the values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspQuizRespuestaInsert", quizPreguntaIDParameter, tituloOpcionParameter, urlImagenParameter, correctaParameter);
        }
    
        /// <summary>
        /// Updates an existing quiz identified by QuizID. It also sends CriterioID, RegistroNotasID
        /// and UsuarioModID, which the insert lacks, and omits LeccionID and TipoQuizID, so those
        /// cannot be changed through this method. It returns the affected-row count rather than a
        /// value set.
        /// </summary>
        public virtual int uspQuizUpdate(Nullable<int> quizID, Nullable<int> leccionDesarrolloID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string tipoCriterioID, Nullable<int> criterioID, string descripcionCriterio, string instrucciones, Nullable<int> registroNotasID, string tituloQuiz, Nullable<bool> calificable, Nullable<System.DateTime> fechaHoraInicio, Nullable<System.DateTime> fechaHoraFin, Nullable<byte> intentosDisponibles, Nullable<int> docenteID, Nullable<int> usuarioModID, string empresaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("QuizID", quizID) :
                new ObjectParameter("QuizID", typeof(int));
    
            var leccionDesarrolloIDParameter = leccionDesarrolloID.HasValue ?
                new ObjectParameter("LeccionDesarrolloID", leccionDesarrolloID) :
                new ObjectParameter("LeccionDesarrolloID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));
    
            // CriterioID and RegistroNotasID are int keys that only the update carries. Null
            // values for them are sent as NULL like any other argument.
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));
    
            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));
    
            var instruccionesParameter = instrucciones != null ?
                new ObjectParameter("Instrucciones", instrucciones) :
                new ObjectParameter("Instrucciones", typeof(string));
    
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("RegistroNotasID", registroNotasID) :
                new ObjectParameter("RegistroNotasID", typeof(int));
    
            var tituloQuizParameter = tituloQuiz != null ?
                new ObjectParameter("TituloQuiz", tituloQuiz) :
                new ObjectParameter("TituloQuiz", typeof(string));
    
            var calificableParameter = calificable.HasValue ?
                new ObjectParameter("Calificable", calificable) :
                new ObjectParameter("Calificable", typeof(bool));
    
            var fechaHoraInicioParameter = fechaHoraInicio.HasValue ?
                new ObjectParameter("FechaHoraInicio", fechaHoraInicio) :
                new ObjectParameter("FechaHoraInicio", typeof(System.DateTime));
    
            var fechaHoraFinParameter = fechaHoraFin.HasValue ?
                new ObjectParameter("FechaHoraFin", fechaHoraFin) :
                new ObjectParameter("FechaHoraFin", typeof(System.DateTime));
    
            var intentosDisponiblesParameter = intentosDisponibles.HasValue ?
                new ObjectParameter("IntentosDisponibles", intentosDisponibles) :
                new ObjectParameter("IntentosDisponibles", typeof(byte));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            // The modifying user is sent as UsuarioModID, the counterpart of UsuarioAltaID on the
            // insert methods.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All 22 parameters go to the procedure in one command. Because this is the
            // non-generic overload, any result set the procedure returns is not mapped, and only
            // the row count comes back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizUpdate", quizIDParameter, leccionDesarrolloIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, tipoCriterioIDParameter, criterioIDParameter, descripcionCriterioParameter, instruccionesParameter, registroNotasIDParameter, tituloQuizParameter, calificableParameter, fechaHoraInicioParameter, fechaHoraFinParameter, intentosDisponiblesParameter, docenteIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes by a table name string, a numeric key and an EmpresaID. The table name reaches
        /// the procedure only as the value of the Tabla parameter, and what the procedure does with
        /// it is up to the procedure.
        /// </summary>
        public virtual int uspRecursoDelete(string tabla, Nullable<int> campoID, string empresaID)
        {
            // A null table name is sent as a typed NULL string, the same as any other string
            // argument.
            var tablaParameter = tabla != null ?
                new ObjectParameter("Tabla", tabla) :
                new ObjectParameter("Tabla", typeof(string));
    
            var campoIDParameter = campoID.HasValue ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecursoDelete", tablaParameter, campoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes a resource by its RecursoID key alone, with no table name or EmpresaID, unlike
        /// uspRecursoDelete.
        /// </summary>
        public virtual int uspRecursoDeleteXID(Nullable<int> recursoID)
        {
            var recursoIDParameter = recursoID.HasValue ?
                new ObjectParameter("RecursoID", recursoID) :
                new ObjectParameter("RecursoID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecursoDeleteXID", recursoIDParameter);
        }
    
        /// <summary>
        /// Records a meeting for an academic schedule slot, attendance record, subject and teacher,
        /// with a start time, a URL and an audit user. The results come back as nullable decimals.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspReunionInsert(Nullable<int> horarioAcademicoID, Nullable<int> registroAsistenciaID, Nullable<short> materiaID, Nullable<int> docenteID, Nullable<System.DateTime> fechaHoraInicio, string urlReunion, Nullable<int> usuarioAltaID, string empresaID)
        {
            var horarioAcademicoIDParameter = horarioAcademicoID.HasValue ?
                new ObjectParameter("HorarioAcademicoID", horarioAcademicoID) :
                new ObjectParameter("HorarioAcademicoID", typeof(int));
    
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("RegistroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("RegistroAsistenciaID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var fechaHoraInicioParameter = fechaHoraInicio.HasValue ?
                new ObjectParameter("FechaHoraInicio", fechaHoraInicio) :
                new ObjectParameter("FechaHoraInicio", typeof(System.DateTime));
    
            // The URL goes through unchanged. Its format is not checked here.
            var urlReunionParameter = urlReunion != null ?
                new ObjectParameter("UrlReunion", urlReunion) :
                new ObjectParameter("UrlReunion", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Like the other inserts, the ObjectResult is single-use and must be enumerated to get
            // the value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspReunionInsert", horarioAcademicoIDParameter, registroAsistenciaIDParameter, materiaIDParameter, docenteIDParameter, fechaHoraInicioParameter, urlReunionParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Stores a recording URL against an existing meeting and records the modifying user. The
        /// return value is the affected-row count.
        /// </summary>
        public virtual int uspReunionUpdateGrabacion(Nullable<int> reunionID, string urlGrabacion, Nullable<int> usuarioModID)
        {
            var reunionIDParameter = reunionID.HasValue ?
                new ObjectParameter("ReunionID", reunionID) :
                new ObjectParameter("ReunionID", typeof(int));
    
            var urlGrabacionParameter = urlGrabacion != null ?
                new ObjectParameter("UrlGrabacion", urlGrabacion) :
                new ObjectParameter("UrlGrabacion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspReunionUpdateGrabacion", reunionIDParameter, urlGrabacionParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Deletes a student's task submission by its key and returns the row count from
        /// ExecuteFunction.
        /// </summary>
        public virtual int uspTareaAlumnoDelete(Nullable<int> tareaAlumnoID)
        {
            var tareaAlumnoIDParameter = tareaAlumnoID.HasValue ?
                new ObjectParameter("TareaAlumnoID", tareaAlumnoID) :
                new ObjectParameter("TareaAlumnoID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTareaAlumnoDelete", tareaAlumnoIDParameter);
        }
    
        /// <summary>
        /// Inserts a submission linking a task and a student, with an optional comment, an audit
        /// user and an EmpresaID. The results come back as nullable decimals.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspTareaAlumnoInsert(Nullable<int> tareaID, Nullable<int> alumnoID, string comentarioAlumno, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tareaIDParameter = tareaID.HasValue ?
                new ObjectParameter("TareaID", tareaID) :
                new ObjectParameter("TareaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var comentarioAlumnoParameter = comentarioAlumno != null ?
                new ObjectParameter("ComentarioAlumno", comentarioAlumno) :
                new ObjectParameter("ComentarioAlumno", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic overload maps the procedure's result rows to Nullable<decimal>. A
            // returned NULL appears as a null element, not as zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspTareaAlumnoInsert", tareaIDParameter, alumnoIDParameter, comentarioAlumnoParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Changes the status of one submission to the EstadoID string, scoped by EmpresaID.
        /// </summary>
        public virtual int uspTareaAlumnoUpdateEstado(Nullable<int> tareaAlumnoID, string estadoID, string empresaID)
        {
            var tareaAlumnoIDParameter = tareaAlumnoID.HasValue ?
                new ObjectParameter("TareaAlumnoID", tareaAlumnoID) :
                new ObjectParameter("TareaAlumnoID", typeof(int));
    
            // EstadoID is passed as a raw string with no check against any set of allowed values
            // here.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the affected-row count. The caller must inspect it to tell whether any row
            // matched, because no exception is raised here when none did.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTareaAlumnoUpdateEstado", tareaAlumnoIDParameter, estadoIDParameter, empresaIDParameter);
        }
    }
}
