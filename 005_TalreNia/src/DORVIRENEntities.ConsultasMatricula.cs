/*
 * Exposes database stored functions as typed methods on the Entity Framework context. Each method
 * does the same three steps: it wraps every argument in an ObjectParameter, it turns a missing
 * value into a typed null, and it runs the named function through the ObjectContext that sits
 * under this DbContext. Each call returns a streamed ObjectResult of that function's row type. No
 * method keeps state between calls or depends on another, so callers may invoke them in any order.
 * Because the results come from the database reader, the results of each call can be enumerated
 * only once.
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
        /// Filters by period, program, semester, shift and section, plus a list of students passed
        /// as a single string. Every argument may be null. The order in which the parameters are
        /// built does not matter, because ExecuteFunction matches them by name against the function
        /// import in the model.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculaDetalleAlumnosVarios_Result> uspGetMatriculaDetalleAlumnosVarios(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string listaAlumnosID, string empresaID)
        {
            // A null periodoID still produces a parameter, typed as short with a null value, so
            // the database receives a NULL PeriodoID instead of a missing argument. For example, a
            // call with periodoID = null and carreraID = 3 sends PeriodoID as NULL and CarreraID
            // as 3.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Reference-type arguments are tested against null instead of HasValue. Here
            // typeof(string) tells the provider the type of the null, because there is no value to
            // infer it from.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // The parameter name starts with a lower-case letter, unlike its neighbours. It has to
            // match the function import's parameter name exactly as written.
            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("listaAlumnosID", listaAlumnosID) :
                new ObjectParameter("listaAlumnosID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast reaches the ObjectContext under the DbContext, which is where
            // ExecuteFunction lives. The function name and the result type together decide how the
            // returned columns map onto the properties of
            // uspGetMatriculaDetalleAlumnosVarios_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculaDetalleAlumnosVarios_Result>("uspGetMatriculaDetalleAlumnosVarios", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, listaAlumnosIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same filters as the previous method plus a materiaID, but in a different
        /// order: semester comes before program. Callers that pass positional arguments must follow
        /// this signature and not the other one. Because semestreID is a byte, values outside 0 to
        /// 255 cannot even be passed in.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculaDetalleXIDMultiple_Result> uspGetMatriculaDetalleXIDMultiple(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string listaAlumnosID, string empresaID)
        {
            // Each nullable value argument follows this pattern. If a value is present, it is
            // boxed into the parameter. If not, only the CLR type is recorded, so the database
            // receives a typed NULL.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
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
    
            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("listaAlumnosID", listaAlumnosID) :
                new ObjectParameter("listaAlumnosID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The eight parameters are passed in the same order they were built. Matching is by
            // name, so a misspelled name in any of them would not line up with the function
            // import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculaDetalleXIDMultiple_Result>("uspGetMatriculaDetalleXIDMultiple", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, listaAlumnosIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a list of enrolment IDs and a company ID, both as strings, and returns rows of a
        /// type declared in the PeldeZa namespace instead of a _Result type in this namespace.
        /// Changing the properties of that type changes how the columns are materialized.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetMatriculaMateriaXIDMultiple> uspGetMatriculaMateriaXIDMultiple(string listaMatriculaID, string empresaID)
        {
            var listaMatriculaIDParameter = listaMatriculaID != null ?
                new ObjectParameter("listaMatriculaID", listaMatriculaID) :
                new ObjectParameter("listaMatriculaID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // With only two string parameters, a call with both arguments null still executes,
            // with two typed NULLs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetMatriculaMateriaXIDMultiple>("uspGetMatriculaMateriaXIDMultiple", listaMatriculaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The C# method keeps the name of the stored function, but its rows are materialized into
        /// PeldeZa.ENTGetMatriculasAll_Result. The column names returned by the function must
        /// therefore match that type's properties.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetMatriculasAll_Result> uspGetMatriculasAll(Nullable<short> periodoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Runs the function named in the string, not a function named after the result type.
            // Renaming the method alone would not change which database function is called.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetMatriculasAll_Result>("uspGetMatriculasAll", periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Filters by a date range. Both dates are nullable, so either end of the range can be left
        /// open by passing null, which the database receives as a typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculasAllXFecha_Result> uspGetMatriculasAllXFecha(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            // The DateTime value is passed through unchanged, including its time part. Any
            // truncation to a whole day would have to happen in the stored function.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows are streamed from the reader. If the caller needs them more than once, it
            // should copy them into a list first, because a second enumeration of the ObjectResult
            // throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculasAllXFecha_Result>("uspGetMatriculasAllXFecha", fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Accepts any combination of student, period and enrolment IDs. For example, alumnoID = 5
        /// with the other two IDs null sends AlumnoID as 5, PeriodoID as a short NULL and
        /// MatriculaID as an int NULL.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetMatriculasAlumno_Result> uspGetMatriculasAlumno(Nullable<int> alumnoID, Nullable<short> periodoID, Nullable<int> matriculaID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The rows are materialized into a PeldeZa type, like the other PeldeZa-returning
            // methods in this class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetMatriculasAlumno_Result>("uspGetMatriculasAlumno", alumnoIDParameter, periodoIDParameter, matriculaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same filter set as the first method, except that a single nullable alumnoID
        /// replaces the student list string. It therefore narrows the query by one numeric ID
        /// instead of by a list.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetMatriculasAlumnoParametrosAll_Result> uspGetMatriculasAlumnoParametrosAll(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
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
    
            // The parameter order matches the method signature. Period, program, semester, shift,
            // section, student and company are passed in that order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetMatriculasAlumnoParametrosAll_Result>("uspGetMatriculasAlumnoParametrosAll", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the periods as one string, listaPeriodos, instead of a single short. How that
        /// string is split up is left entirely to the stored function.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculasPeriodoAll_Result> uspGetMatriculasPeriodoAll(string listaPeriodos, string empresaID)
        {
            var listaPeriodosParameter = listaPeriodos != null ?
                new ObjectParameter("listaPeriodos", listaPeriodos) :
                new ObjectParameter("listaPeriodos", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Only the list and the company ID reach the database. No other filter applies on this
            // side.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculasPeriodoAll_Result>("uspGetMatriculasPeriodoAll", listaPeriodosParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Combines a person ID, a period and a date range. All five arguments are optional, and
        /// each missing one becomes a NULL of its declared type.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculasPorUsuario_Result> uspGetMatriculasPorUsuario(Nullable<int> personaID, Nullable<short> periodoID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The parameter is named FechaIni here, while the date-range method above uses
            // FechaInicio. Each name must match its own function import.
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The five parameters are passed in signature order to the function named in the
            // string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculasPorUsuario_Result>("uspGetMatriculasPorUsuario", personaIDParameter, periodoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes just a student ID and a company ID. A null alumnoID is still sent, as an int NULL.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculasVigentesAlumno_Result> uspGetMatriculasVigentesAlumno(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns rows of uspGetMatriculasVigentesAlumno_Result. The query executes when
            // ExecuteFunction is called, and the rows are read as the result is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculasVigentesAlumno_Result>("uspGetMatriculasVigentesAlumno", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a list of students as one string. It mirrors uspGetMatriculaXAlumnoIDMultiple in
        /// using listaAlumnosID with a lower-case first letter as the parameter name.
        /// </summary>
        public virtual ObjectResult<uspGetMatriculaXAlumnoIDMultiple_Result> uspGetMatriculaXAlumnoIDMultiple(string listaAlumnosID, string empresaID)
        {
            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("listaAlumnosID", listaAlumnosID) :
                new ObjectParameter("listaAlumnosID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter names passed here must match the function import exactly, including
            // their case.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMatriculaXAlumnoIDMultiple_Result>("uspGetMatriculaXAlumnoIDMultiple", listaAlumnosIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same argument set as uspGetMatriculasAlumnoParametrosAll, but with semester before
        /// program in the signature. Swapping positional arguments between the two methods would
        /// silently send a semester value as a program ID or the other way round, wherever the
        /// types allow it.
        /// </summary>
        public virtual ObjectResult<uspGetNominaAcademica_Result> uspGetNominaAcademica(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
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
    
            // The semester parameter comes before program here, following this method's own
            // signature and not the other method's.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNominaAcademica_Result>("uspGetNominaAcademica", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The only argument is the company ID. A null company ID therefore runs the function with
        /// every argument NULL.
        /// </summary>
        public virtual ObjectResult<uspGetNominaEgresadosAll_Result> uspGetNominaEgresadosAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result is a single streamed set of uspGetNominaEgresadosAll_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNominaEgresadosAll_Result>("uspGetNominaEgresadosAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a nominaEgresadosID together with the company ID. Its int type allows the full
        /// 32-bit range, unlike the short period IDs used elsewhere in this class.
        /// </summary>
        public virtual ObjectResult<uspGetNominaEgresadosDetalle_Result> uspGetNominaEgresadosDetalle(Nullable<int> nominaEgresadosID, string empresaID)
        {
            var nominaEgresadosIDParameter = nominaEgresadosID.HasValue ?
                new ObjectParameter("NominaEgresadosID", nominaEgresadosID) :
                new ObjectParameter("NominaEgresadosID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The detail rows come back as uspGetNominaEgresadosDetalle_Result, read once from the
            // reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNominaEgresadosDetalle_Result>("uspGetNominaEgresadosDetalle", nominaEgresadosIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// With nine arguments, this has the widest filter in the class. It adds materiaID and a
        /// byte unidadID to the period, semester, program, shift, section and student filters. Any
        /// subset can be left null.
        /// </summary>
        public virtual ObjectResult<uspGetNotasAlumnosGen_Result> uspGetNotasAlumnosGen(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<byte> unidadID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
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
    
            // unidadID follows the byte pattern, so a missing value becomes a NULL typed as byte.
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The nine parameters go out in signature order. Because ExecuteFunction matches them
            // by name, their order here is not what binds them to the function's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNotasAlumnosGen_Result>("uspGetNotasAlumnosGen", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, unidadIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike most methods here, this one takes no company ID. Its second argument is a string
        /// estadoID.
        /// </summary>
        public virtual ObjectResult<uspGetNotasMateriasAlumnoHistorico_Result> uspGetNotasMateriasAlumnoHistorico(Nullable<int> alumnoID, string estadoID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // estadoID also starts with a lower-case letter and must match the function import's
            // name in that form.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            // Only the student and status parameters are sent, so this call is not narrowed by
            // company.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNotasMateriasAlumnoHistorico_Result>("uspGetNotasMateriasAlumnoHistorico", alumnoIDParameter, estadoIDParameter);
        }
    
        /// <summary>
        /// This is the list form of the previous method: a string of students replaces the single
        /// nullable alumnoID. It also takes no company ID.
        /// </summary>
        public virtual ObjectResult<uspGetNotasMateriasAlumnoHistoricoXIDMultiple_Result> uspGetNotasMateriasAlumnoHistoricoXIDMultiple(string listaAlumnosID, string estadoID)
        {
            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("listaAlumnosID", listaAlumnosID) :
                new ObjectParameter("listaAlumnosID", typeof(string));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            // Returns rows of the XIDMultiple result type, which is separate from the
            // single-student type above. The two can map different columns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNotasMateriasAlumnoHistoricoXIDMultiple_Result>("uspGetNotasMateriasAlumnoHistoricoXIDMultiple", listaAlumnosIDParameter, estadoIDParameter);
        }
    
        /// <summary>
        /// Filters by question ID, survey ID and company ID. All three arguments may be null.
        /// </summary>
        public virtual ObjectResult<uspGetOpcionesXPreguntaAll_Result> uspGetOpcionesXPreguntaAll(Nullable<int> preguntaID, Nullable<int> encuestaID, string empresaID)
        {
            // The names preguntaID and encuestaID begin with lower-case letters, unlike EmpresaID
            // beside them. Each has to match the function import exactly as written.
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("preguntaID", preguntaID) :
                new ObjectParameter("preguntaID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("encuestaID", encuestaID) :
                new ObjectParameter("encuestaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Runs the function with its three parameters in order and streams back
            // uspGetOpcionesXPreguntaAll_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetOpcionesXPreguntaAll_Result>("uspGetOpcionesXPreguntaAll", preguntaIDParameter, encuestaIDParameter, empresaIDParameter);
        }
    }
}
