/*
 * Exposes a set of stored procedures, reached as function imports of the Entity Framework model,
 * as typed methods on the context. Each method turns its arguments into ObjectParameter instances
 * and hands them, with the procedure name, to ObjectContext.ExecuteFunction. ExecuteFunction
 * returns the rows as an ObjectResult of the matching result type. A null argument is not dropped;
 * it is sent as a parameter that carries only a type, so the procedure receives a database NULL.
 * The methods share no state beyond the context itself, do not call one another, and can be used
 * in any order. Every method also forwards an EmpresaID string unchanged.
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
        /// Runs uspGetPagosPendientesAlumno for one AlumnoID and EmpresaID. The procedure itself
        /// decides what a NULL AlumnoID means; nothing here short-circuits to an empty result. The
        /// returned ObjectResult can be enumerated only once, so callers that need the rows twice
        /// should copy them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<uspGetPagosPendientesAlumno_Result> uspGetPagosPendientesAlumno(Nullable<int> alumnoID, string empresaID)
        {
            // HasValue decides the branch, so an alumnoID of 0 counts as a value and is sent as 0,
            // not as NULL.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Strings are tested only for null. An empty string is sent as an empty string and is
            // not turned into NULL.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast reaches the underlying ObjectContext, because DbContext does not expose
            // ExecuteFunction itself. The name literal must match the function import in the model
            // exactly; a mismatch fails at run time, not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagosPendientesAlumno_Result>("uspGetPagosPendientesAlumno", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same two inputs as uspGetPagosPendientesAlumno, but it calls a different procedure and
        /// materializes rows into its own result type, so the two methods are not interchangeable.
        /// </summary>
        public virtual ObjectResult<uspGetPagosPendientesAlumnoMatrRet_Result> uspGetPagosPendientesAlumnoMatrRet(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagosPendientesAlumnoMatrRet_Result>("uspGetPagosPendientesAlumnoMatrRet", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the two methods above, PeriodoID and AlumnoID are taken as strings here, so no
        /// numeric range is enforced on the C# side. The text reaches the procedure as given, and a
        /// null in any of the three arguments becomes a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPagosPendientesYPagadosAlumnoLista_Result> uspGetPagosPendientesYPagadosAlumnoLista(string periodoID, string alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID != null ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(string));
    
            var alumnoIDParameter = alumnoID != null ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction ties each ObjectParameter to the function import by its name string.
            // Renaming a C# argument changes nothing, while changing a name literal breaks the
            // call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagosPendientesYPagadosAlumnoLista_Result>("uspGetPagosPendientesYPagadosAlumnoLista", periodoIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Looks up by a single PlanEstudiosDetalleID. A null ID still reaches the procedure as an
        /// int-typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetParametrosPlanEstudiosDetalle_Result> uspGetParametrosPlanEstudiosDetalle(Nullable<int> planEstudiosDetalleID, string empresaID)
        {
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetParametrosPlanEstudiosDetalle_Result>("uspGetParametrosPlanEstudiosDetalle", planEstudiosDetalleIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Both int filters are optional and are judged independently. For example, parienteID null
        /// and alumnoID 42 sends ParienteID = NULL and AlumnoID = 42.
        /// </summary>
        public virtual ObjectResult<uspGetPariente_Result> uspGetPariente(Nullable<int> parienteID, Nullable<int> alumnoID, string empresaID)
        {
            var parienteIDParameter = parienteID.HasValue ?
                new ObjectParameter("ParienteID", parienteID) :
                new ObjectParameter("ParienteID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPariente_Result>("uspGetPariente", parienteIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The IDs here are short, so values are limited to -32768..32767. A caller holding an int
        /// must cast it, and casting a larger int wraps in an unchecked context or throws in a
        /// checked one.
        /// </summary>
        public virtual ObjectResult<uspGetPensunAll_Result> uspGetPensunAll(Nullable<short> pensunID, Nullable<short> planCurricularID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPensunAll_Result>("uspGetPensunAll", pensunIDParameter, planCurricularIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same short-typed PlanCurricularID as uspGetPensunAll, but its first filter is
        /// CarreraID instead of PensunID, and the rows map to a different type.
        /// </summary>
        public virtual ObjectResult<uspGetPensunCarreraPlanCurricular_Result> uspGetPensunCarreraPlanCurricular(Nullable<short> carreraID, Nullable<short> planCurricularID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPensunCarreraPlanCurricular_Result>("uspGetPensunCarreraPlanCurricular", carreraIDParameter, planCurricularIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// EmpresaID is the only argument, and a null is forwarded as a string-typed NULL like
        /// everywhere else.
        /// </summary>
        public virtual ObjectResult<uspGetPensunDetalleCicloAll_Result> uspGetPensunDetalleCicloAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPensunDetalleCicloAll_Result>("uspGetPensunDetalleCicloAll", empresaIDParameter);
        }
    
        /// <summary>
        /// SemestreID is a byte, so values are limited to 0..255. For example, semestre 3 is sent
        /// as byte 3, and the null branch uses typeof(byte) to keep that type.
        /// </summary>
        public virtual ObjectResult<uspGetPensunDetalleCicloXCarreraYSemestre_Result> uspGetPensunDetalleCicloXCarreraYSemestre(Nullable<short> carreraID, Nullable<byte> semestreID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPensunDetalleCicloXCarreraYSemestre_Result>("uspGetPensunDetalleCicloXCarreraYSemestre", carreraIDParameter, semestreIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Five parameters, four of them optional numeric filters. The first is spelled PensumID
        /// here, while uspGetPensunAll sends PensunID. Each spelling has to match its own function
        /// import, so the two cannot be made to agree without checking the model.
        /// </summary>
        public virtual ObjectResult<uspGetPensunPorCarreraYSemestre_Result> uspGetPensunPorCarreraYSemestre(Nullable<short> pensumID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> planCurricularID, string empresaID)
        {
            var pensumIDParameter = pensumID.HasValue ?
                new ObjectParameter("PensumID", pensumID) :
                new ObjectParameter("PensumID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The arguments are passed as the params array of ExecuteFunction, in the same order
            // they are declared above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPensunPorCarreraYSemestre_Result>("uspGetPensunPorCarreraYSemestre", pensumIDParameter, carreraIDParameter, semestreIDParameter, planCurricularIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// PeriodoID is a short here, whereas uspGetPagosPendientesYPagadosAlumnoLista takes it as
        /// a string, so a value cannot move from one method to the other without conversion.
        /// </summary>
        public virtual ObjectResult<uspGetPeriodos_Result> uspGetPeriodos(Nullable<short> periodoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPeriodos_Result>("uspGetPeriodos", periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Criterio is free text, sent as a parameter value rather than built into SQL, so the
        /// procedure receives it verbatim. A null becomes a string-typed NULL and an empty string
        /// stays empty.
        /// </summary>
        public virtual ObjectResult<uspGetPersonalXCriterio_Result> uspGetPersonalXCriterio(string criterio, string empresaID)
        {
            var criterioParameter = criterio != null ?
                new ObjectParameter("Criterio", criterio) :
                new ObjectParameter("Criterio", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalXCriterio_Result>("uspGetPersonalXCriterio", criterioParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Only EmpresaID is sent, and the rows are materialized into a result type used by this
        /// procedure alone.
        /// </summary>
        public virtual ObjectResult<uspGetPlanCurricularAll_Result> uspGetPlanCurricularAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanCurricularAll_Result>("uspGetPlanCurricularAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Filters by one DocenteID. Three other methods in this class take the same two inputs:
        /// uspGetPlanEstudiosPorDocente, uspGetPlanEstudiosSubsanacionAbiertaXDocente and
        /// uspGetPlanEstudiosVigentes. Each calls a different procedure and returns a different
        /// type.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosAbiertosXDocente_Result> uspGetPlanEstudiosAbiertosXDocente(Nullable<int> docenteID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosAbiertosXDocente_Result>("uspGetPlanEstudiosAbiertosXDocente", docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Three short filters plus EmpresaID, each judged on its own, so any mix can be sent. For
        /// example, periodo 5, carrera null and sucursal 2 sends 5, NULL and 2.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosDatosAdicionales_Result> uspGetPlanEstudiosDatosAdicionales(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosDatosAdicionales_Result>("uspGetPlanEstudiosDatosAdicionales", periodoIDParameter, carreraIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The result type comes from the PeldeZa namespace and shares its name with the procedure
        /// rather than ending in _Result. The generic argument and the name literal must both agree
        /// with the model's function import.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetPlanEstudiosDetalle> uspGetPlanEstudiosDetalle(Nullable<int> planEstudiosID, string empresaID)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetPlanEstudiosDetalle>("uspGetPlanEstudiosDetalle", planEstudiosIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The widest method here, with eight parameters mixing short, byte, int and string. For
        /// example, a call that supplies only periodoID and empresaID sends the other six as typed
        /// NULLs.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosDetalleXCamposTodos_Result> uspGetPlanEstudiosDetalleXCamposTodos(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, string empresaID)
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
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // SeccionID is the only string filter among the numeric ones. An empty string is sent
            // as a value, so it is not the same as passing null.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Eight parameters are passed in the declared order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosDetalleXCamposTodos_Result>("uspGetPlanEstudiosDetalleXCamposTodos", periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The procedure literal matches the method name, but the rows are materialized into
        /// PeldeZa.ENTGetPlanEstudiosPorDocente_Result. When tracing which procedure fills that
        /// type, follow the string literal rather than the type name.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetPlanEstudiosPorDocente_Result> uspGetPlanEstudiosPorDocente(Nullable<int> docenteID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetPlanEstudiosPorDocente_Result>("uspGetPlanEstudiosPorDocente", docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// TipoEspecialidadID and EnlazarConDetalle are strings passed through unchanged. The C#
        /// side gives EnlazarConDetalle no fixed set of values, so whatever text the caller
        /// supplies is what the procedure sees.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetPlanEstudiosPorPeriodo_Result> uspGetPlanEstudiosPorPeriodo(Nullable<short> periodoID, Nullable<short> carreraID, string tipoEspecialidadID, string enlazarConDetalle, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var tipoEspecialidadIDParameter = tipoEspecialidadID != null ?
                new ObjectParameter("TipoEspecialidadID", tipoEspecialidadID) :
                new ObjectParameter("TipoEspecialidadID", typeof(string));
    
            var enlazarConDetalleParameter = enlazarConDetalle != null ?
                new ObjectParameter("EnlazarConDetalle", enlazarConDetalle) :
                new ObjectParameter("EnlazarConDetalle", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetPlanEstudiosPorPeriodo_Result>("uspGetPlanEstudiosPorPeriodo", periodoIDParameter, carreraIDParameter, tipoEspecialidadIDParameter, enlazarConDetalleParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same nullable int PlanEstudiosDetalleID as uspGetParametrosPlanEstudiosDetalle
        /// and returns PeldeZa.uspGetPlanEstudiosSeccionVirtual rows.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetPlanEstudiosSeccionVirtual> uspGetPlanEstudiosSeccionVirtual(Nullable<int> planEstudiosDetalleID, string empresaID)
        {
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetPlanEstudiosSeccionVirtual>("uspGetPlanEstudiosSeccionVirtual", planEstudiosDetalleIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// This variant takes PlanEstudiosDetalleID as a string instead of an int, so the parameter
        /// is string-typed in both branches and no parsing happens here.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetPlanEstudiosSeccionVirtualLista> uspGetPlanEstudiosSeccionVirtualLista(string planEstudiosDetalleID, string empresaID)
        {
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID != null ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetPlanEstudiosSeccionVirtualLista>("uspGetPlanEstudiosSeccionVirtualLista", planEstudiosDetalleIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same DocenteID and EmpresaID inputs as uspGetPlanEstudiosAbiertosXDocente. A null
        /// docenteID is sent as an int-typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosSubsanacionAbiertaXDocente_Result> uspGetPlanEstudiosSubsanacionAbiertaXDocente(Nullable<int> docenteID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosSubsanacionAbiertaXDocente_Result>("uspGetPlanEstudiosSubsanacionAbiertaXDocente", docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The last of the DocenteID-only wrappers. Like the others, its ObjectResult is read as it
        /// is enumerated and can be enumerated only once, so copy the rows before using them twice.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosVigentes_Result> uspGetPlanEstudiosVigentes(Nullable<int> docenteID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosVigentes_Result>("uspGetPlanEstudiosVigentes", docenteIDParameter, empresaIDParameter);
        }
    }
}
