/*
 * Exposes database stored-procedure calls for attendance, grade and validation records on the
 * partial DbContext class, one method per procedure. Every method follows the same path: it turns
 * each C# argument into a named ObjectParameter, then hands the whole set to the underlying
 * ObjectContext's ExecuteFunction and returns its typed ObjectResult. A null argument is not
 * dropped; it becomes a parameter that carries only a CLR type and no value, so the procedure
 * still receives every argument it declares. The methods share no state beyond the context itself
 * and can be called in any order.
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
        /// Runs the attendance-register procedure with eleven filters: period, semester, career,
        /// subject, shift, section, student, unit, session date, a withdrawn-students flag and
        /// company. Each filter is converted independently, so any mix of set and null values is
        /// allowed. Whether a null widens the search or matches nothing is decided inside the
        /// procedure, not here. The method is virtual, so a subclass or test double can replace it
        /// without touching the database.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistencias_Result> uspGetRegistroAsistencias(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<byte> unidadID, Nullable<System.DateTime> fechaSesion, string incluirRetirados, string empresaID)
        {
            // Passing periodoID = 5 yields a parameter named PeriodoID holding 5. Passing null
            // yields a PeriodoID parameter typed as short whose value is null, which reaches the
            // procedure as a database NULL. Keeping the type lets the provider build a correctly
            // typed NULL parameter even though it has no value to inspect.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Strings are tested only against null. An empty string "" is a real value and is sent
            // as-is, so the procedure receives an empty section code, not NULL.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("FechaSesion", fechaSesion) :
                new ObjectParameter("FechaSesion", typeof(System.DateTime));
    
            // The withdrawn-students flag is a free string, not a bool. Whatever text the caller
            // supplies is forwarded unchanged, with no check on its content. Null becomes a typed
            // string NULL.
            var incluirRetiradosParameter = incluirRetirados != null ?
                new ObjectParameter("IncluirRetirados", incluirRetirados) :
                new ObjectParameter("IncluirRetirados", typeof(string));
    
            // The company identifier is added last, as in most methods here. A null company
            // reaches the procedure as NULL rather than being rejected in C#.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach the ObjectContext that offers ExecuteFunction. Arguments are passed in the
            // same order as the method's parameters. The returned ObjectResult can be enumerated
            // only once. A caller that needs to read the rows twice must copy them first, for
            // example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistencias_Result>("uspGetRegistroAsistencias", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, unidadIDParameter, fechaSesionParameter, incluirRetiradosParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same filter set as the previous method but without the unit and withdrawn-students
        /// arguments, and it calls a different procedure with its own result type. Results from the
        /// two methods are not interchangeable even when the same filters are supplied.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasAll_Result> uspGetRegistroAsistenciasAll(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<System.DateTime> fechaSesion, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("FechaSesion", fechaSesion) :
                new ObjectParameter("FechaSesion", typeof(System.DateTime));
    
            // A null company here, as in every method, is still sent as an explicit typed
            // parameter. That keeps the argument count equal to the procedure's nine declared
            // parameters.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Nine parameters are passed, matching the nine method arguments in the same order.
            // Adding or removing one here without changing the method signature would leave the
            // two lists out of step.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasAll_Result>("uspGetRegistroAsistenciasAll", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, fechaSesionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Variant of the all-records query that also drops the student filter, leaving eight
        /// arguments. Callers cannot narrow this one to a single student from C#; any such
        /// narrowing must happen after the rows come back.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasAllWeb_Result> uspGetRegistroAsistenciasAllWeb(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<System.DateTime> fechaSesion, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // The session date is forwarded with its full DateTime value, time included. Whether
            // the procedure compares only the date part is decided on the database side.
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("FechaSesion", fechaSesion) :
                new ObjectParameter("FechaSesion", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Like the other methods, this one does not catch errors. Any failure from the
            // procedure or the connection propagates to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasAllWeb_Result>("uspGetRegistroAsistenciasAllWeb", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, fechaSesionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Queries a teacher's attendance marks between two dates for one company. Only four
        /// parameters are built, and any of them may be null.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasMarcacionDocente_Result> uspGetRegistroAsistenciasMarcacionDocente(Nullable<int> docenteID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            // The start and end dates are converted separately. Neither is compared with the
            // other, so a start date later than the end date reaches the procedure unchanged.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            // A null end date becomes a typed DateTime NULL, the same as a null start date. An
            // open or unbounded range is therefore expressible from C#, and the procedure decides
            // its meaning.
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Result rows are typed as this procedure's own result class. Its shape is separate
            // from the student attendance results above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasMarcacionDocente_Result>("uspGetRegistroAsistenciasMarcacionDocente", docenteIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same nine arguments as the all-records method but targets a separate
        /// procedure. Any exact-match behaviour lives in that procedure; the C# conversion of nulls
        /// and values is identical to the other methods.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasParameExactos_Result> uspGetRegistroAsistenciasParameExactos(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<System.DateTime> fechaSesion, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("FechaSesion", fechaSesion) :
                new ObjectParameter("FechaSesion", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Parameter order follows the method signature: period through session date, then
            // company.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasParameExactos_Result>("uspGetRegistroAsistenciasParameExactos", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, fechaSesionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Fetches attendance for a student across a period and a date range, optionally limited by
        /// a status code. The status code is a string, so an empty string is sent as a value, not
        /// as NULL.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasXAlumno_Result> uspGetRegistroAsistenciasXAlumno(Nullable<short> periodoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string estadoID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // Same null-only check as the other strings. Whitespace or empty status codes pass
            // through untouched.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Six parameters, matching the six arguments in order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasXAlumno_Result>("uspGetRegistroAsistenciasXAlumno", periodoIDParameter, fechaInicioParameter, fechaFinParameter, estadoIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Per-student attendance filtered by academic parameters rather than dates: period,
        /// semester, career, subject, shift, section and student, plus company. No date argument
        /// exists, so any date limiting must be done by the caller on the returned rows.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroAsistenciasXAlumnoParametros_Result> uspGetRegistroAsistenciasXAlumnoParametros(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroAsistenciasXAlumnoParametros_Result>("uspGetRegistroAsistenciasXAlumnoParametros", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns the detail lines of one attendance register, identified by its numeric id and
        /// company. A null id still produces a typed int parameter, so the call is made rather than
        /// short-circuited in C#.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroDetalleAsistencias_Result> uspGetRegistroDetalleAsistencias(Nullable<int> registroAsistenciaID, string empresaID)
        {
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("RegistroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("RegistroAsistenciaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroDetalleAsistencias_Result>("uspGetRegistroDetalleAsistencias", registroAsistenciaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Grade-detail query that takes a teacher and a unit but no company argument, so it builds
        /// only eight parameters. Here the semester is a byte, whereas most methods above type it
        /// as short. A caller holding a short semester must convert it, and values above 255 cannot
        /// be represented.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroDetalleNotas_Result> uspGetRegistroDetalleNotas(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, Nullable<byte> unidadID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The null fallback also uses typeof(byte) here, so the NULL parameter's type matches
            // the non-null case for this procedure.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // A teacher id replaces the student id used by the attendance queries. It is typed as
            // int, like the student and teacher ids elsewhere in this class.
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            // Parameters are passed in signature order, with unit last, since there is no company
            // parameter for this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroDetalleNotas_Result>("uspGetRegistroDetalleNotas", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, unidadIDParameter);
        }
    
        /// <summary>
        /// Returns grade detail rows for one grade register, narrowed by a criterion id and
        /// company. All three arguments may be null independently.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroDetalleNotasGen_Result> uspGetRegistroDetalleNotasGen(Nullable<int> registroNotasID, Nullable<int> criterioID, string empresaID)
        {
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("RegistroNotasID", registroNotasID) :
                new ObjectParameter("RegistroNotasID", typeof(int));
    
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Three parameters are passed, in the same order as the method arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroDetalleNotasGen_Result>("uspGetRegistroDetalleNotasGen", registroNotasIDParameter, criterioIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Queries validation grades for a student within the usual academic filters plus company.
        /// As in the grade-detail method, the semester is a byte here rather than a short.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotaConvalidacion_Result> uspGetRegistroNotaConvalidacion(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The typed NULL uses byte to stay consistent with the non-null branch. A semester of
            // 3 becomes a byte parameter holding 3; null becomes a byte-typed NULL.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The last call follows the same pattern as every method here: it executes immediately
            // and returns a single-pass typed result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotaConvalidacion_Result>("uspGetRegistroNotaConvalidacion", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    }
}
