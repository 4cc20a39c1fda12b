/*
 * Wraps a set of database stored procedures as typed methods on the Entity Framework context, for
 * payment declarations, lesson content, quizzes, resources and meetings. Each method turns its C#
 * arguments into named ObjectParameter objects and then makes one ExecuteFunction call on the
 * underlying ObjectContext. A null argument becomes a typed parameter with no value, which reaches
 * the procedure as a database NULL. Methods that name a result type return an ObjectResult that
 * streams rows mapped to that type. The two non-generic calls return only an integer from the
 * provider. The methods share no state beyond the context itself, so they can be called in any
 * order.
 */
namespace TalreNia
{
    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs the procedure named uspDeclaracionPagoInsert with fifteen arguments. The result is
        /// an ObjectResult of nullable int, so each row holds whatever single int column the
        /// procedure selects, and a NULL in that column comes back as a null element. Callers
        /// usually read only the first element. Because the method is virtual, a subclass or a
        /// mocking library can override it so that tests never reach the database.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspDeclaracionPagoInsert(Nullable<int> alumnoID, string tipoDeclaracionID, Nullable<int> tramiteID, Nullable<int> planPagoID, Nullable<int> eventoID, Nullable<short> bancoID, Nullable<short> cuentaBancariaID, Nullable<byte> metodoPagoID, Nullable<System.DateTime> fechaOperacion, string nroOperacion, Nullable<decimal> montoReportado, Nullable<short> cajaID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // Every argument follows the same two-branch pattern. With a value, the value itself
            // becomes the parameter. With no value, only the CLR type is given, because there is
            // nothing to infer a type from, and EF still needs one to send a typed NULL.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Reference-type arguments are tested against null rather than HasValue. An empty
            // string is therefore sent as an empty string and is not turned into NULL.
            var tipoDeclaracionIDParameter = tipoDeclaracionID != null ?
                new ObjectParameter("TipoDeclaracionID", tipoDeclaracionID) :
                new ObjectParameter("TipoDeclaracionID", typeof(string));
    
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("PlanPagoID", planPagoID) :
                new ObjectParameter("PlanPagoID", typeof(int));
    
            var eventoIDParameter = eventoID.HasValue ?
                new ObjectParameter("EventoID", eventoID) :
                new ObjectParameter("EventoID", typeof(int));
    
            var bancoIDParameter = bancoID.HasValue ?
                new ObjectParameter("BancoID", bancoID) :
                new ObjectParameter("BancoID", typeof(short));
    
            var cuentaBancariaIDParameter = cuentaBancariaID.HasValue ?
                new ObjectParameter("CuentaBancariaID", cuentaBancariaID) :
                new ObjectParameter("CuentaBancariaID", typeof(short));
    
            var metodoPagoIDParameter = metodoPagoID.HasValue ?
                new ObjectParameter("MetodoPagoID", metodoPagoID) :
                new ObjectParameter("MetodoPagoID", typeof(byte));
    
            // A null fechaOperacion becomes a NULL DateTime parameter. No date is filled in here,
            // so any default has to come from the procedure.
            var fechaOperacionParameter = fechaOperacion.HasValue ?
                new ObjectParameter("FechaOperacion", fechaOperacion) :
                new ObjectParameter("FechaOperacion", typeof(System.DateTime));
    
            var nroOperacionParameter = nroOperacion != null ?
                new ObjectParameter("NroOperacion", nroOperacion) :
                new ObjectParameter("NroOperacion", typeof(string));
    
            // montoReportado goes through as a decimal with no rounding or range check. Any
            // precision or scale limit is enforced only where the value is stored.
            var montoReportadoParameter = montoReportado.HasValue ?
                new ObjectParameter("MontoReportado", montoReportado) :
                new ObjectParameter("MontoReportado", typeof(decimal));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // The parameter name strings must match the parameter names declared for the function
            // import in the model. A misspelled or renamed string fails at execution time, not at
            // compile time.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is what exposes
            // ObjectContext. The parameters are passed in the same order as the method's
            // arguments. An ObjectResult can be enumerated only once, and it holds an open data
            // reader until it is fully read or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspDeclaracionPagoInsert", alumnoIDParameter, tipoDeclaracionIDParameter, tramiteIDParameter, planPagoIDParameter, eventoIDParameter, bancoIDParameter, cuentaBancariaIDParameter, metodoPagoIDParameter, fechaOperacionParameter, nroOperacionParameter, montoReportadoParameter, cajaIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a declaration ID and an EmpresaID, and returns no rows. The non-generic
        /// ExecuteFunction returns the affected-row count that the provider reports, so the int
        /// here is a count and not an ID or a status code.
        /// </summary>
        public virtual int uspDeclaracionPagoUpdateEstado(Nullable<int> declaracionPagoID, string empresaID)
        {
            var declaracionPagoIDParameter = declaracionPagoID.HasValue ?
                new ObjectParameter("DeclaracionPagoID", declaracionPagoID) :
                new ObjectParameter("DeclaracionPagoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Both arguments go into a single call. For example,
            // uspDeclaracionPagoUpdateEstado(null, "A") still runs the procedure, with a NULL
            // DeclaracionPagoID and EmpresaID set to "A".
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspDeclaracionPagoUpdateEstado", declaracionPagoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Every filter is optional, and any mix of nulls is accepted on this side. For example,
        /// uspGetDeclaracionPago(null, 42, null, null, "A") sends AlumnoID 42, three typed NULLs
        /// and EmpresaID "A". Whether a NULL means "match anything" is decided inside the
        /// procedure.
        /// </summary>
        public virtual ObjectResult<uspGetDeclaracionPago_Result> uspGetDeclaracionPago(Nullable<int> declaracionPagoID, Nullable<int> alumnoID, Nullable<short> cajaID, Nullable<int> tramiteID, string empresaID)
        {
            var declaracionPagoIDParameter = declaracionPagoID.HasValue ?
                new ObjectParameter("DeclaracionPagoID", declaracionPagoID) :
                new ObjectParameter("DeclaracionPagoID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows are mapped by column name onto uspGetDeclaracionPago_Result. A column that the
            // procedure renames or drops surfaces as a mapping error when the rows are read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeclaracionPago_Result>("uspGetDeclaracionPago", declaracionPagoIDParameter, alumnoIDParameter, cajaIDParameter, tramiteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Looks up lesson development rows by their own ID, by lesson ID, or by both. Either
        /// argument may be null.
        /// </summary>
        public virtual ObjectResult<uspGetLeccionDesarrollo_Result> uspGetLeccionDesarrollo(Nullable<int> leccionDesarrolloID, Nullable<int> leccionID)
        {
            var leccionDesarrolloIDParameter = leccionDesarrolloID.HasValue ?
                new ObjectParameter("LeccionDesarrolloID", leccionDesarrolloID) :
                new ObjectParameter("LeccionDesarrolloID", typeof(int));
    
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));
    
            // The mapping target is uspGetLeccionDesarrollo_Result. As with every typed call here,
            // the caller should enumerate the result once, for example with ToList, before running
            // another command on the same connection.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetLeccionDesarrollo_Result>("uspGetLeccionDesarrollo", leccionDesarrolloIDParameter, leccionIDParameter);
        }
    
        /// <summary>
        /// Despite the Get in its name, this method uses the non-generic ExecuteFunction and
        /// returns only the provider's affected-row count. No rows reach the caller.
        /// </summary>
        public virtual int uspGetPreguntaRespuestaInsert(Nullable<int> quizID, Nullable<int> quizPreguntaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("QuizID", quizID) :
                new ObjectParameter("QuizID", typeof(int));
    
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("QuizPreguntaID", quizPreguntaID) :
                new ObjectParameter("QuizPreguntaID", typeof(int));
    
            // The two parameters are passed as QuizID and then QuizPreguntaID, matching the
            // argument order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetPreguntaRespuestaInsert", quizIDParameter, quizPreguntaIDParameter);
        }
    
        /// <summary>
        /// Takes nine optional filters. periodoID, carreraID, semestreID and materiaID are short,
        /// turnoID is byte, and seccionID and empresaID are strings. The null branches repeat these
        /// same types, so each NULL carries the type that the import declares.
        /// </summary>
        public virtual ObjectResult<uspGetQuiz_Result> uspGetQuiz(Nullable<int> quizID, Nullable<int> leccionID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("QuizID", quizID) :
                new ObjectParameter("QuizID", typeof(int));
    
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
    
            // TurnoID is a byte. Callers holding an int must cast it, and a value above 255 cannot
            // be passed at all.
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Nine parameters are passed in declaration order and mapped onto uspGetQuiz_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetQuiz_Result>("uspGetQuiz", quizIDParameter, leccionIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// listaQuizID is sent as a single string, exactly as given. Any splitting into separate
        /// IDs happens only inside the procedure.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetQuizAlumno_Result> uspGetQuizAlumno(Nullable<int> alumnoID, string listaQuizID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var listaQuizIDParameter = listaQuizID != null ?
                new ObjectParameter("ListaQuizID", listaQuizID) :
                new ObjectParameter("ListaQuizID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The rows are mapped onto PeldeZa.ENTGetQuizAlumno_Result, a type from the PeldeZa
            // namespace rather than a local _Result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetQuizAlumno_Result>("uspGetQuizAlumno", alumnoIDParameter, listaQuizIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Fetches detail rows for one quizAlumnoID, scoped by empresaID. Passing null for the ID
        /// still runs the query, with a NULL key.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetQuizAlumnoDetalle_Result> uspGetQuizAlumnoDetalle(Nullable<int> quizAlumnoID, string empresaID)
        {
            var quizAlumnoIDParameter = quizAlumnoID.HasValue ?
                new ObjectParameter("QuizAlumnoID", quizAlumnoID) :
                new ObjectParameter("QuizAlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The mapping target is PeldeZa.ENTGetQuizAlumnoDetalle_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetQuizAlumnoDetalle_Result>("uspGetQuizAlumnoDetalle", quizAlumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// This is the only method here whose result type has no _Result suffix and shares the
        /// procedure's name, PeldeZa.uspGetQuizPreguntaRespuesta. A null materiaID is sent as a
        /// NULL short.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetQuizPreguntaRespuesta> uspGetQuizPreguntaRespuesta(Nullable<int> quizID, Nullable<int> quizPreguntaID, Nullable<short> materiaID)
        {
            var quizIDParameter = quizID.HasValue ?
                new ObjectParameter("QuizID", quizID) :
                new ObjectParameter("QuizID", typeof(int));
    
            var quizPreguntaIDParameter = quizPreguntaID.HasValue ?
                new ObjectParameter("QuizPreguntaID", quizPreguntaID) :
                new ObjectParameter("QuizPreguntaID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // The three parameters are passed in declaration order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetQuizPreguntaRespuesta>("uspGetQuizPreguntaRespuesta", quizIDParameter, quizPreguntaIDParameter, materiaIDParameter);
        }
    
        /// <summary>
        /// Combines the same academic filters used by uspGetQuiz with a table name and a field ID.
        /// Both tabla and campoID may be null.
        /// </summary>
        public virtual ObjectResult<uspGetRecurso_Result> uspGetRecurso(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string tabla, Nullable<int> campoID, string empresaID)
        {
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
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // tabla goes through as an ordinary string parameter value. It is never spliced into
            // command text here, so what it selects depends on how the procedure uses it.
            var tablaParameter = tabla != null ?
                new ObjectParameter("Tabla", tabla) :
                new ObjectParameter("Tabla", typeof(string));
    
            var campoIDParameter = campoID.HasValue ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Nine parameters are mapped onto uspGetRecurso_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRecurso_Result>("uspGetRecurso", periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, tablaParameter, campoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Filters resources by table and field together with tramiteID and planPagoID. It uses the
        /// same two-branch null handling as the payment insert.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetRecursoDeclaracionPago_Result> uspGetRecursoDeclaracionPago(string tabla, Nullable<int> campoID, Nullable<int> tramiteID, Nullable<int> planPagoID, string empresaID)
        {
            var tablaParameter = tabla != null ?
                new ObjectParameter("Tabla", tabla) :
                new ObjectParameter("Tabla", typeof(string));
    
            var campoIDParameter = campoID.HasValue ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(int));
    
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("PlanPagoID", planPagoID) :
                new ObjectParameter("PlanPagoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result type comes from the PeldeZa namespace, not from a local _Result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetRecursoDeclaracionPago_Result>("uspGetRecursoDeclaracionPago", tablaParameter, campoIDParameter, tramiteIDParameter, planPagoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same three arguments as uspGetRecursoXTabla but calls a different procedure
        /// and returns a different result type. The two methods are not interchangeable.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetRecursoTablaCampo_Result> uspGetRecursoTablaCampo(string tabla, Nullable<int> campoID, string empresaID)
        {
            var tablaParameter = tabla != null ?
                new ObjectParameter("Tabla", tabla) :
                new ObjectParameter("Tabla", typeof(string));
    
            var campoIDParameter = campoID.HasValue ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters are passed in declaration order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetRecursoTablaCampo_Result>("uspGetRecursoTablaCampo", tablaParameter, campoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same arguments as uspGetRecursoTablaCampo but returns rows mapped onto the
        /// local uspGetRecursoXTabla_Result.
        /// </summary>
        public virtual ObjectResult<uspGetRecursoXTabla_Result> uspGetRecursoXTabla(string tabla, Nullable<int> campoID, string empresaID)
        {
            var tablaParameter = tabla != null ?
                new ObjectParameter("Tabla", tabla) :
                new ObjectParameter("Tabla", typeof(string));
    
            var campoIDParameter = campoID.HasValue ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters are passed in declaration order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRecursoXTabla_Result>("uspGetRecursoXTabla", tablaParameter, campoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Looks up meetings by ID or by academic filters. Here semestreID is a byte, while
        /// uspGetQuiz takes a short for its semestreID, so a caller sharing one variable between
        /// the two must convert it.
        /// </summary>
        public virtual ObjectResult<uspGetReunion_Result> uspGetReunion(Nullable<int> reunionID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var reunionIDParameter = reunionID.HasValue ?
                new ObjectParameter("ReunionID", reunionID) :
                new ObjectParameter("ReunionID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // The null branch uses typeof(byte) so that it matches the byte argument. Changing one
            // without the other would send mismatched parameter types.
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
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Eight parameters are mapped onto uspGetReunion_Result. This follows the same
            // enumerate-once rule as the other typed calls.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetReunion_Result>("uspGetReunion", reunionIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    }
}
