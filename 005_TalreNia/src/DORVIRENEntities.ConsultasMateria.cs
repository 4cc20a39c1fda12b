/*
 * Exposes database stored procedures as typed methods on this Entity Framework context. Each
 * method is a thin adapter with no logic beyond building parameters. Every method turns its
 * arguments into ObjectParameter objects, one per procedure input, and passes them to
 * ObjectContext.ExecuteFunction through the IObjectContextAdapter view of this DbContext. A null
 * argument becomes a parameter that carries only its CLR type, so the database receives a typed
 * NULL instead of a value. The methods share no state and need no call order, and each returns an
 * ObjectResult whose rows are materialized into that method's result type.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspGetHorarioDisponibilidadMateria with four inputs, any of which may be null. For
        /// example, periodoID = 3, docenteID = null, materiaID = 12 sends PeriodoID 3, a NULL
        /// DocenteID typed int, and MateriaID 12, plus the EmpresaID string. The method is virtual,
        /// so a derived context can override it without changing callers.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioDisponibilidadMateria_Result> uspGetHorarioDisponibilidadMateria(Nullable<short> periodoID, Nullable<int> docenteID, Nullable<short> materiaID, string empresaID)
        {
            // HasValue picks the constructor. With a value, the parameter type comes from the
            // boxed short. Without one, the typeof(short) overload fixes the type, because there
            // is no value to infer it from, and EF can still send a correctly typed NULL.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // Strings take the typed-null branch only when they are null. Any other string is sent
            // exactly as given, with no trimming or validation in this class.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The first argument must match the function import name in the model. The parameter
            // names must match that import's parameters. ExecuteFunction returns an ObjectResult
            // that can be enumerated only once, so a caller that needs the rows twice should copy
            // them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioDisponibilidadMateria_Result>("uspGetHorarioDisponibilidadMateria", periodoIDParameter, docenteIDParameter, materiaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same pattern with two inputs: a nullable int IndicadorCompetenciaID and the EmpresaID
        /// string. A null ID is sent as a NULL typed int.
        /// </summary>
        public virtual ObjectResult<uspGetIndicadorCompetenciaAll_Result> uspGetIndicadorCompetenciaAll(Nullable<int> indicadorCompetenciaID, string empresaID)
        {
            var indicadorCompetenciaIDParameter = indicadorCompetenciaID.HasValue ?
                new ObjectParameter("IndicadorCompetenciaID", indicadorCompetenciaID) :
                new ObjectParameter("IndicadorCompetenciaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows come back as uspGetIndicadorCompetenciaAll_Result objects, filled by matching
            // result columns to that type's properties.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIndicadorCompetenciaAll_Result>("uspGetIndicadorCompetenciaAll", indicadorCompetenciaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes one nullable int AlumnoID and EmpresaID and returns
        /// uspGetInfBasicaParienteAlumno_Result rows. A null alumnoID is not rejected here; it
        /// reaches the procedure as NULL.
        /// </summary>
        public virtual ObjectResult<uspGetInfBasicaParienteAlumno_Result> uspGetInfBasicaParienteAlumno(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInfBasicaParienteAlumno_Result>("uspGetInfBasicaParienteAlumno", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends only EmpresaID. If empresaID is null, the procedure is called with its single
        /// input set to NULL, and no check in this method stops that.
        /// </summary>
        public virtual ObjectResult<uspGetInstitucionEducativaAll_Result> uspGetInstitucionEducativaAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Results are typed as uspGetInstitucionEducativaAll_Result, so the procedure's
            // columns must line up with that type's properties for materialization to succeed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInstitucionEducativaAll_Result>("uspGetInstitucionEducativaAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Sends seven inputs for uspGetListaAlumnos. Each input is independently nullable, so
        /// callers can leave any of them unset. The C# types limit the ranges: short values such as
        /// PeriodoID and CarreraID stop at 32767, and byte values such as SemestreID and TurnoID
        /// stop at 255.
        /// </summary>
        public virtual ObjectResult<uspGetListaAlumnos_Result> uspGetListaAlumnos(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // SemestreID is a byte, so 0 to 255 are the only values a caller can pass. When
            // semestreID is null, the parameter is typed with typeof(byte) so the NULL keeps that
            // type.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // TurnoID follows the same byte rule as SemestreID.
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // SeccionID is a string, unlike the numeric IDs around it, so its null test is a
            // reference comparison rather than HasValue.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter array lists the inputs in the same order as the method's arguments:
            // period, semester, career, subject, shift, section, then EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetListaAlumnos_Result>("uspGetListaAlumnos", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetLogModNotas with a nullable short PeriodoID, a nullable int DocenteID and
        /// EmpresaID. Note that PeriodoID comes first here, while uspGetMateriasDocente takes
        /// docenteID first.
        /// </summary>
        public virtual ObjectResult<uspGetLogModNotas_Result> uspGetLogModNotas(Nullable<short> periodoID, Nullable<int> docenteID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns uspGetLogModNotas_Result rows; nothing here filters or sorts them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetLogModNotas_Result>("uspGetLogModNotas", periodoIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Argument order differs from most methods in this class: empresaID comes first, followed
        /// by carreraID and materiaID. Positional callers must follow that order. Named arguments
        /// avoid swapping the two short IDs, which the compiler would accept without complaint.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasAll_Result> uspGetMateriasAll(string empresaID, Nullable<short> carreraID, Nullable<short> materiaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // The parameters are passed in the same EmpresaID, CarreraID, MateriaID order as the
            // arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasAll_Result>("uspGetMateriasAll", empresaIDParameter, carreraIDParameter, materiaIDParameter);
        }
    
        /// <summary>
        /// Combines two IDs with a date range and EmpresaID. Either date may be null on its own;
        /// for example, fechaDesde set and fechaHasta null sends one DateTime value and one
        /// DateTime-typed NULL. Whether the range is open or closed is decided by the procedure,
        /// not here.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasConAusenciaPorAlumnoFecha_Result> uspGetMateriasConAusenciaPorAlumnoFecha(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // The null branch uses typeof(System.DateTime), so EF sends a NULL of the date type
            // rather than leaving the type unknown.
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            // EmpresaID is last in this signature, after the date range.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectResult holds uspGetMateriasConAusenciaPorAlumnoFecha_Result rows built
            // from the procedure's output.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasConAusenciaPorAlumnoFecha_Result>("uspGetMateriasConAusenciaPorAlumnoFecha", alumnoIDParameter, carreraIDParameter, fechaDesdeParameter, fechaHastaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes docenteID before periodoID, the reverse of uspGetLogModNotas. Swapping them does
        /// not compile cleanly, because the types differ (int versus short), but a short literal
        /// can still be passed as the int docenteID.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasDocente_Result> uspGetMateriasDocente(Nullable<int> docenteID, Nullable<short> periodoID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Parameter order in the array mirrors the argument order: DocenteID, PeriodoID,
            // EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasDocente_Result>("uspGetMateriasDocente", docenteIDParameter, periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Has the same seven inputs, in the same order and with the same types, as
        /// uspGetListaAlumnos. It calls a different procedure and materializes
        /// uspGetMateriaSeccionPlanEstudiosSinDocente_Result rows.
        /// </summary>
        public virtual ObjectResult<uspGetMateriaSeccionPlanEstudiosSinDocente_Result> uspGetMateriaSeccionPlanEstudiosSinDocente(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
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
    
            // A null seccionID becomes a NULL typed string. Any non-null value is passed
            // unchanged.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Both this method and uspGetListaAlumnos build their parameters independently, so a
            // change to one signature does not affect the other.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriaSeccionPlanEstudiosSinDocente_Result>("uspGetMateriaSeccionPlanEstudiosSinDocente", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends ListaMateriasID as one string parameter, not a collection. Callers must build that
        /// string themselves before calling; this method does no joining or parsing.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasMatriculadasAlumno_Result> uspGetMateriasMatriculadasAlumno(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<int> alumnoID, string listaMateriasID, string empresaID)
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
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The list string is treated like any other string: null becomes a typed NULL, and
            // anything else is sent verbatim.
            var listaMateriasIDParameter = listaMateriasID != null ?
                new ObjectParameter("ListaMateriasID", listaMateriasID) :
                new ObjectParameter("ListaMateriasID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Six parameters are passed, in argument order, ending with ListaMateriasID and
            // EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasMatriculadasAlumno_Result>("uspGetMateriasMatriculadasAlumno", periodoIDParameter, carreraIDParameter, semestreIDParameter, alumnoIDParameter, listaMateriasIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Like uspGetMateriasMatriculadasAlumno, but the single AlumnoID is replaced by a
        /// ListaAlumnosID string. This method therefore has two list strings, and both are sent as
        /// opaque text.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasMatriculadasAlumnoXIDMultiple_Result> uspGetMateriasMatriculadasAlumnoXIDMultiple(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, string listaAlumnosID, string listaMateriasID, string empresaID)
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
    
            // ListaAlumnosID and ListaMateriasID are both strings in adjacent positions. A
            // positional call that swaps them compiles without error, so named arguments are the
            // only guard.
            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("ListaAlumnosID", listaAlumnosID) :
                new ObjectParameter("ListaAlumnosID", typeof(string));
    
            var listaMateriasIDParameter = listaMateriasID != null ?
                new ObjectParameter("ListaMateriasID", listaMateriasID) :
                new ObjectParameter("ListaMateriasID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns uspGetMateriasMatriculadasAlumnoXIDMultiple_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasMatriculadasAlumnoXIDMultiple_Result>("uspGetMateriasMatriculadasAlumnoXIDMultiple", periodoIDParameter, carreraIDParameter, semestreIDParameter, listaAlumnosIDParameter, listaMateriasIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes six inputs. It has the same shape as uspGetListaAlumnos, but without materiaID, so
        /// only period, semester, career, shift, section and EmpresaID are sent.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasParaMatricular_Result> uspGetMateriasParaMatricular(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, string empresaID)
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
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter order matches the argument order, with TurnoID before SeccionID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasParaMatricular_Result>("uspGetMateriasParaMatricular", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
       
        /// <summary>
        /// MateriaPadreID is declared as int here, while MateriaID elsewhere in this class is
        /// short. A null value is therefore sent as a NULL typed int, and values above 32767 are
        /// accepted at this boundary.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasPreRequisito_Result> uspGetMateriasPreRequisito(Nullable<int> materiaPadreID, string empresaID)
        {
            var materiaPadreIDParameter = materiaPadreID.HasValue ?
                new ObjectParameter("MateriaPadreID", materiaPadreID) :
                new ObjectParameter("MateriaPadreID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows are materialized into uspGetMateriasPreRequisito_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasPreRequisito_Result>("uspGetMateriasPreRequisito", materiaPadreIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same pair of inputs as uspGetInfBasicaParienteAlumno, AlumnoID and EmpresaID,
        /// but calls a different procedure with a different result type.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasVigentesAlumno_Result> uspGetMateriasVigentesAlumno(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasVigentesAlumno_Result>("uspGetMateriasVigentesAlumno", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Puts empresaID first and the list string second. Both are strings, so the compiler
        /// cannot catch a swapped positional call.
        /// </summary>
        public virtual ObjectResult<uspGetMateriasXIDMultiple_Result> uspGetMateriasXIDMultiple(string empresaID, string listaMateriasID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var listaMateriasIDParameter = listaMateriasID != null ?
                new ObjectParameter("ListaMateriasID", listaMateriasID) :
                new ObjectParameter("ListaMateriasID", typeof(string));
    
            // The list string goes to the procedure unchanged, in one parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriasXIDMultiple_Result>("uspGetMateriasXIDMultiple", empresaIDParameter, listaMateriasIDParameter);
        }
    
        /// <summary>
        /// Mixes two nullable short IDs with two strings, TipoTemaID and EmpresaID. Each is sent as
        /// NULL independently when absent.
        /// </summary>
        public virtual ObjectResult<uspGetMateriaTema_Result> uspGetMateriaTema(Nullable<short> materiaID, Nullable<short> planCurricularID, string tipoTemaID, string empresaID)
        {
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            // TipoTemaID is a string, so its null check is by reference, and any non-null value is
            // passed through as given.
            var tipoTemaIDParameter = tipoTemaID != null ?
                new ObjectParameter("TipoTemaID", tipoTemaID) :
                new ObjectParameter("TipoTemaID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns uspGetMateriaTema_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMateriaTema_Result>("uspGetMateriaTema", materiaIDParameter, planCurricularIDParameter, tipoTemaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the other methods, the result type comes from the PeldeZa namespace rather than a
        /// _Result type. ExecuteFunction still fills it by matching result columns to its
        /// properties, so that type must stay in step with the procedure's output.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetMatriculaDetalle> uspGetMatriculaDetalle(Nullable<int> matriculaID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic argument sets the element type of the ObjectResult. Changing it to a
            // type whose properties do not cover the returned columns makes materialization fail
            // when the rows are read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetMatriculaDetalle>("uspGetMatriculaDetalle", matriculaIDParameter, empresaIDParameter);
        }
    }
}
