/*
 * Exposes database stored procedures for lessons, tasks, quizzes and quiz answers as typed methods
 * on the Entity Framework context. Each method turns its arguments into ObjectParameter objects
 * and passes them, in a fixed order, to ObjectContext.ExecuteFunction under the procedure's
 * function-import name. A nullable argument with a value becomes a parameter carrying that value.
 * A null argument becomes a parameter declared only by CLR type, so the procedure receives a typed
 * null. Methods return either the affected-row count as an int or an ObjectResult holding the
 * procedure's result rows.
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
        /// Reads task rows shaped as PeldeZa.ENTGetTarea_Result, filtered by nine arguments. Any of
        /// them may be null and reaches the procedure as a typed null. The ObjectResult can be
        /// enumerated only once, so a caller that needs the rows more than once should copy them,
        /// for example with ToList.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetTarea_Result> uspGetTarea(Nullable<int> tareaID, Nullable<int> leccionID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            // A parameter built from only a name and a type has no value, so the procedure gets a
            // null int here. The type must match the function import's declared type, or execution
            // fails.
            var tareaIDParameter = tareaID.HasValue ?
                new ObjectParameter("TareaID", tareaID) :
                new ObjectParameter("TareaID", typeof(int));
    
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Strings are tested against null only. An empty seccionID of "" is sent as an empty
            // string, while null is sent as a typed null string.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter order and the name "uspGetTarea" must match the function import in the
            // model. A renamed or reordered procedure parameter breaks this call at run time, not
            // at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetTarea_Result>("uspGetTarea", tareaIDParameter, leccionIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Fetches rows of uspGetTareaAlumno_Result for one student. listaTareasID is passed as a
        /// single string, so any list of task ids must already be packed into one string in the
        /// format the procedure expects.
        /// </summary>
        public virtual ObjectResult<uspGetTareaAlumno_Result> uspGetTareaAlumno(Nullable<int> alumnoID, string listaTareasID, string empresaID)
        {
            // This name starts lowercase ("alumnoID") while most others here start uppercase. Each
            // name must stay exactly as the function import declares it.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            // A null list reaches the procedure as a typed null string, not as an empty list.
            var listaTareasIDParameter = listaTareasID != null ?
                new ObjectParameter("ListaTareasID", listaTareasID) :
                new ObjectParameter("ListaTareasID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result is read lazily through the returned ObjectResult. Dispose it, or
            // enumerate it to the end, so the underlying data reader is released.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTareaAlumno_Result>("uspGetTareaAlumno", alumnoIDParameter, listaTareasIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a lesson id with a file value and its extension to uspLeccionArchivoUpdate. Both
        /// string arguments go to the procedure unchanged, so their length and format limits are
        /// set by the procedure's parameters.
        /// </summary>
        public virtual int uspLeccionArchivoUpdate(Nullable<int> leccionID, string archivoLeccion, string extensionArchivo, string empresaID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var archivoLeccionParameter = archivoLeccion != null ?
                new ObjectParameter("archivoLeccion", archivoLeccion) :
                new ObjectParameter("archivoLeccion", typeof(string));
    
            var extensionArchivoParameter = extensionArchivo != null ?
                new ObjectParameter("extensionArchivo", extensionArchivo) :
                new ObjectParameter("extensionArchivo", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The non-generic ExecuteFunction returns an int, the affected-row count the command
            // reports. How that count is produced, for example under SET NOCOUNT, depends on the
            // procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspLeccionArchivoUpdate", leccionIDParameter, archivoLeccionParameter, extensionArchivoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspLeccionDelete for one lesson id. A null id is still sent, as a typed null int,
        /// and the procedure decides what that means.
        /// </summary>
        public virtual int uspLeccionDelete(Nullable<int> leccionID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            // The returned int is the reported row count, so a caller can test it for zero when no
            // row matched.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspLeccionDelete", leccionIDParameter);
        }
    
        /// <summary>
        /// Calls uspLeccionDesarrolloInsert with a lesson id and a string id. It returns a
        /// single-column result typed as nullable decimal, so the caller must enumerate the
        /// ObjectResult to read that value and convert it if an int is wanted.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspLeccionDesarrolloInsert(Nullable<int> leccionID, string tituloDesarrolloID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var tituloDesarrolloIDParameter = tituloDesarrolloID != null ?
                new ObjectParameter("TituloDesarrolloID", tituloDesarrolloID) :
                new ObjectParameter("TituloDesarrolloID", typeof(string));
    
            // The generic type argument Nullable<decimal> must match the column type the procedure
            // returns. A mismatch throws when the result is read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspLeccionDesarrolloInsert", leccionIDParameter, tituloDesarrolloIDParameter);
        }
    
        /// <summary>
        /// Sends a company id, a string holding a list of lesson ids, and a state id to
        /// uspLeccionEstadoUpdate. Here the company id comes first, unlike most methods in this
        /// file, where it comes last.
        /// </summary>
        public virtual int uspLeccionEstadoUpdate(string empresaID, string listaLeccionesID, string estadoID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The whole lesson list travels as one string parameter. Any splitting happens inside
            // the procedure.
            var listaLeccionesIDParameter = listaLeccionesID != null ?
                new ObjectParameter("ListaLeccionesID", listaLeccionesID) :
                new ObjectParameter("ListaLeccionesID", typeof(string));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // The argument order matches this method's signature, with EmpresaID first. Changing
            // either the signature or this list without the other shifts values into the wrong
            // parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspLeccionEstadoUpdate", empresaIDParameter, listaLeccionesIDParameter, estadoIDParameter);
        }
    
        /// <summary>
        /// Creates a lesson through uspLeccionInsert from thirteen arguments and returns a single
        /// nullable int column. The caller must enumerate the result to read it, and it may be
        /// null.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspLeccionInsert(Nullable<short> pensunID, Nullable<int> planEstudiosID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, Nullable<short> ordenID, string tituloLeccion, Nullable<int> usuarioAltaID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // In this method SemestreID is declared as byte, while uspGetTarea declares it as
            // short. Each parameter must follow its own function import, so the two types can't be
            // swapped.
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
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(short));
    
            var tituloLeccionParameter = tituloLeccion != null ?
                new ObjectParameter("TituloLeccion", tituloLeccion) :
                new ObjectParameter("TituloLeccion", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Thirteen parameters are passed positionally in the same order as the method's
            // arguments. The names must still match the procedure's parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspLeccionInsert", pensunIDParameter, planEstudiosIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, ordenIDParameter, tituloLeccionParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a lesson id, an order value, a title, the modifying user id and a company id to
        /// uspLeccionUpdate. Nulls arrive as typed nulls, and how they are treated is decided by
        /// the procedure.
        /// </summary>
        public virtual int uspLeccionUpdate(Nullable<int> leccionID, Nullable<short> ordenID, string tituloLeccion, Nullable<int> usuarioModID, string empresaID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(short));
    
            var tituloLeccionParameter = tituloLeccion != null ?
                new ObjectParameter("TituloLeccion", tituloLeccion) :
                new ObjectParameter("TituloLeccion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the reported affected-row count for the update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspLeccionUpdate", leccionIDParameter, ordenIDParameter, tituloLeccionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes a lesson id and a short order value to uspOrdenarLecciones. Any reshuffling of
        /// other lessons is up to the procedure, and the method returns only the reported row
        /// count.
        /// </summary>
        public virtual int uspOrdenarLecciones(Nullable<int> leccionID, Nullable<short> ordenID, string empresaID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // If the procedure changes several rows, the returned count covers all of them as the
            // command reports it. It is not limited to one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspOrdenarLecciones", leccionIDParameter, ordenIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes a quiz id, a quiz-question id and a short order value to uspOrdenarQuizPregunta.
        /// </summary>
        public virtual int uspOrdenarQuizPregunta(Nullable<int> quizID, Nullable<int> quizPreguntaID, Nullable<short> ordenID, string empresaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("quizID", quizID) :
                new ObjectParameter("quizID", typeof(int));
    
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("quizPreguntaID", quizPreguntaID) :
                new ObjectParameter("quizPreguntaID", typeof(int));
    
            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter names use lowercase "quizID" and "quizPreguntaID" but uppercase
            // "OrdenID" and "EmpresaID". Each must match the function import exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspOrdenarQuizPregunta", quizIDParameter, quizPreguntaIDParameter, ordenIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a question id, title, type id, image URL, score and feedback text to
        /// uspPreguntaUpdate. There is no company id argument here, unlike most methods in this
        /// file.
        /// </summary>
        public virtual int uspPreguntaUpdate(Nullable<int> preguntaID, string tituloPregunta, string tipoPreguntaID, string urlImagen, Nullable<byte> puntaje, string retroalimentacion)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("preguntaID", preguntaID) :
                new ObjectParameter("preguntaID", typeof(int));
    
            var tituloPreguntaParameter = tituloPregunta != null ?
                new ObjectParameter("tituloPregunta", tituloPregunta) :
                new ObjectParameter("tituloPregunta", typeof(string));
    
            var tipoPreguntaIDParameter = tipoPreguntaID != null ?
                new ObjectParameter("tipoPreguntaID", tipoPreguntaID) :
                new ObjectParameter("tipoPreguntaID", typeof(string));
    
            var urlImagenParameter = urlImagen != null ?
                new ObjectParameter("urlImagen", urlImagen) :
                new ObjectParameter("urlImagen", typeof(string));
    
            // puntaje is a byte, so only scores from 0 to 255 can be passed. A larger value won't
            // compile without a cast, and a checked cast would throw.
            var puntajeParameter = puntaje.HasValue ?
                new ObjectParameter("Puntaje", puntaje) :
                new ObjectParameter("Puntaje", typeof(byte));
    
            var retroalimentacionParameter = retroalimentacion != null ?
                new ObjectParameter("Retroalimentacion", retroalimentacion) :
                new ObjectParameter("Retroalimentacion", typeof(string));
    
            // Returns the affected-row count reported for the update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPreguntaUpdate", preguntaIDParameter, tituloPreguntaParameter, tipoPreguntaIDParameter, urlImagenParameter, puntajeParameter, retroalimentacionParameter);
        }
    
        /// <summary>
        /// Records one answer to one question of a student's quiz attempt through
        /// uspQuizAlumnoDetalleInsert. It returns a single nullable decimal column that the caller
        /// must enumerate to read.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspQuizAlumnoDetalleInsert(Nullable<int> quizAlumnoID, Nullable<int> quizPreguntaID, Nullable<int> quizRespuestaID, string respuestaTexto, string empresaID)
        {
            var quizAlumnoIDParameter = quizAlumnoID.HasValue ?
                new ObjectParameter("quizAlumnoID", quizAlumnoID) :
                new ObjectParameter("quizAlumnoID", typeof(int));
    
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("quizPreguntaID", quizPreguntaID) :
                new ObjectParameter("quizPreguntaID", typeof(int));
    
            var quizRespuestaIDParameter = quizRespuestaID.HasValue ?
                new ObjectParameter("quizRespuestaID", quizRespuestaID) :
                new ObjectParameter("quizRespuestaID", typeof(int));
    
            var respuestaTextoParameter = respuestaTexto != null ?
                new ObjectParameter("respuestaTexto", respuestaTexto) :
                new ObjectParameter("respuestaTexto", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // As with the other insert wrappers, the decimal result type must match the column the
            // procedure returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspQuizAlumnoDetalleInsert", quizAlumnoIDParameter, quizPreguntaIDParameter, quizRespuestaIDParameter, respuestaTextoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends an answer-detail id, question id, answer id and a nullable timestamp to
        /// uspQuizAlumnoDetalleUpdate.
        /// </summary>
        public virtual int uspQuizAlumnoDetalleUpdate(Nullable<int> quizAlumnoDetalleID, Nullable<int> quizPreguntaID, Nullable<int> quizRespuestaID, Nullable<System.DateTime> fechaHoraRespuesta)
        {
            var quizAlumnoDetalleIDParameter = quizAlumnoDetalleID.HasValue ?
                new ObjectParameter("quizAlumnoDetalleID", quizAlumnoDetalleID) :
                new ObjectParameter("quizAlumnoDetalleID", typeof(int));
    
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("quizPreguntaID", quizPreguntaID) :
                new ObjectParameter("quizPreguntaID", typeof(int));
    
            var quizRespuestaIDParameter = quizRespuestaID.HasValue ?
                new ObjectParameter("quizRespuestaID", quizRespuestaID) :
                new ObjectParameter("quizRespuestaID", typeof(int));
    
            // A null timestamp becomes a typed null DateTime parameter. No current time is filled
            // in here, so any default comes from the procedure.
            var fechaHoraRespuestaParameter = fechaHoraRespuesta.HasValue ?
                new ObjectParameter("fechaHoraRespuesta", fechaHoraRespuesta) :
                new ObjectParameter("fechaHoraRespuesta", typeof(System.DateTime));
    
            // Returns the reported affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizAlumnoDetalleUpdate", quizAlumnoDetalleIDParameter, quizPreguntaIDParameter, quizRespuestaIDParameter, fechaHoraRespuestaParameter);
        }
    
        /// <summary>
        /// Starts a student's quiz attempt through uspQuizAlumnoInsert. The returned nullable
        /// decimal can be passed, after conversion to int, as quizAlumnoID to
        /// uspQuizAlumnoDetalleInsert and uspQuizAlumnoUpdate.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspQuizAlumnoInsert(Nullable<int> quizID, Nullable<int> alumnoID, string tipoQuizID, string comentarioAlumno, string empresaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("quizID", quizID) :
                new ObjectParameter("quizID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var tipoQuizIDParameter = tipoQuizID != null ?
                new ObjectParameter("TipoQuizID", tipoQuizID) :
                new ObjectParameter("TipoQuizID", typeof(string));
    
            var comentarioAlumnoParameter = comentarioAlumno != null ?
                new ObjectParameter("comentarioAlumno", comentarioAlumno) :
                new ObjectParameter("comentarioAlumno", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectResult must be enumerated before its value can be read, and it can be
            // enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspQuizAlumnoInsert", quizIDParameter, alumnoIDParameter, tipoQuizIDParameter, comentarioAlumnoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes only a quiz-attempt id and a company id to uspQuizAlumnoUpdate, which returns the
        /// reported row count.
        /// </summary>
        public virtual int uspQuizAlumnoUpdate(Nullable<int> quizAlumnoID, string empresaID)
        {
            var quizAlumnoIDParameter = quizAlumnoID.HasValue ?
                new ObjectParameter("quizAlumnoID", quizAlumnoID) :
                new ObjectParameter("quizAlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // What changes for the attempt is decided entirely inside the procedure, since no
            // other values are sent.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizAlumnoUpdate", quizAlumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a student id, an attempt id, a quiz id and a company id to
        /// uspQuizAlumnoUpdateNota.
        /// </summary>
        public virtual int uspQuizAlumnoUpdateNota(Nullable<int> alumnoID, Nullable<int> quizAlumnoID, Nullable<int> quizID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var quizAlumnoIDParameter = quizAlumnoID.HasValue ?
                new ObjectParameter("quizAlumnoID", quizAlumnoID) :
                new ObjectParameter("quizAlumnoID", typeof(int));
    
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("quizID", quizID) :
                new ObjectParameter("quizID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // These three ids are independent arguments, so nothing here checks that they refer to
            // the same quiz attempt.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizAlumnoUpdateNota", alumnoIDParameter, quizAlumnoIDParameter, quizIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspQuizDelete for one quiz id. As with uspLeccionDelete, no company id is sent.
        /// </summary>
        public virtual int uspQuizDelete(Nullable<int> quizID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("quizID", quizID) :
                new ObjectParameter("quizID", typeof(int));
    
            // Returns the reported affected-row count, which can be zero when no quiz matched.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspQuizDelete", quizIDParameter);
        }
    }
}
