/*
 * Wraps database stored procedures for agendas, daily schedule detail, teacher availability and
 * duplicate checks as typed methods on the Entity Framework context. Each method turns every
 * argument into a named ObjectParameter and hands them to the underlying ObjectContext's
 * ExecuteFunction. A null argument becomes a parameter that carries only its CLR type and no
 * value, so the procedure receives a database null. Methods returning ObjectResult stream rows
 * mapped to a result class or a scalar type, while methods returning int read no rows into
 * objects. The methods hold no state of their own and none calls another.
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
        /// Runs the update procedure for one agenda detail row and returns the int that
        /// ExecuteFunction reports for a non-query call, not any row the procedure might select.
        /// The method is virtual, so a derived context or test double can override it without
        /// touching the database.
        /// </summary>
        public virtual int uspAgendaDetalleUpdate(Nullable<int> agendaDetalleID, Nullable<byte> semanaID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<byte> cantHoras, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // Sets the pattern every parameter in this class follows. With a value, the parameter
            // carries it. With null, the constructor that takes a type makes a parameter with no
            // value, which is sent as a database null. For example, uspAgendaDetalleUpdate(5,
            // null, ...) gives AgendaDetalleID = 5 and SemanaID typed byte with no value. The type
            // is still needed so the store command gets a typed parameter.
            var agendaDetalleIDParameter = agendaDetalleID.HasValue ?
                new ObjectParameter("AgendaDetalleID", agendaDetalleID) :
                new ObjectParameter("AgendaDetalleID", typeof(int));
    
            // SemanaID is a byte here, so only weeks 0 through 255 can be passed.
            // uspGetVerificarAgendaDuplicidad takes its SemanaID as a short.
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("SemanaID", semanaID) :
                new ObjectParameter("SemanaID", typeof(byte));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // CantHoras is also a byte, so an hour count above 255 cannot be expressed through
            // this method.
            var cantHorasParameter = cantHoras.HasValue ?
                new ObjectParameter("CantHoras", cantHoras) :
                new ObjectParameter("CantHoras", typeof(byte));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // String arguments are tested with != null rather than HasValue, so an empty string is
            // sent as an actual value and only a null reference becomes a database null.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. The parameter
            // names given above must match the names the function import declares. A misspelled
            // name does not bind to the intended procedure argument.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAgendaDetalleUpdate", agendaDetalleIDParameter, semanaIDParameter, fechaInicioParameter, fechaFinParameter, cantHorasParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs the insert procedure that creates an agenda for a period with a given number of
        /// weeks, branch and company. It returns whatever single-column values the procedure
        /// selects, each mapped to a nullable decimal, so a null in that column arrives as null
        /// rather than failing.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAgendaInsert(Nullable<short> periodoID, Nullable<byte> cantSemanas, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // CantSemanas is a byte, so the week count is limited to 0 through 255 before it
            // reaches the database.
            var cantSemanasParameter = cantSemanas.HasValue ?
                new ObjectParameter("CantSemanas", cantSemanas) :
                new ObjectParameter("CantSemanas", typeof(byte));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The generic overload runs the command and returns an ObjectResult. That result is a
            // forward-only sequence that can be enumerated only once. A caller that needs the
            // values twice must copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAgendaInsert", periodoIDParameter, cantSemanasParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Runs the procedure that removes one availability entry by its id. Passing null sends a
        /// database null as the id, and what the procedure then deletes is decided by the
        /// procedure, not by this method.
        /// </summary>
        public virtual int uspEliminarHorarioDisponibilidad(Nullable<int> horarioDisponibilidadID)
        {
            var horarioDisponibilidadIDParameter = horarioDisponibilidadID.HasValue ?
                new ObjectParameter("HorarioDisponibilidadID", horarioDisponibilidadID) :
                new ObjectParameter("HorarioDisponibilidadID", typeof(int));
    
            // The int result is the value ExecuteFunction returns for a call that materializes no
            // rows, so it cannot be used to read data back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminarHorarioDisponibilidad", horarioDisponibilidadIDParameter);
        }
    
        /// <summary>
        /// Reads agenda rows for a period and company into uspGetAgenda_Result objects. Either
        /// filter may be null, and how a null filter is interpreted is left to the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetAgenda_Result> uspGetAgenda(Nullable<short> periodoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows are mapped to uspGetAgenda_Result by column name when the result is enumerated.
            // A column the procedure no longer returns breaks materialization at that point rather
            // than at this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgenda_Result>("uspGetAgenda", periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Queries agenda detail together with its per-day detail, narrowed by up to seven values:
        /// period, agenda detail, day detail, teacher, subject, study-plan detail and company. Each
        /// filter left null reaches the procedure as a database null.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaDetalleDetalleDia_Result> uspGetAgendaDetalleDetalleDia(Nullable<short> periodoID, Nullable<int> agendaDetalleID, Nullable<int> agendaDetalleDiaID, Nullable<int> docenteID, Nullable<short> materiaID, Nullable<int> planEstudiosDetalleID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var agendaDetalleIDParameter = agendaDetalleID.HasValue ?
                new ObjectParameter("AgendaDetalleID", agendaDetalleID) :
                new ObjectParameter("AgendaDetalleID", typeof(int));
    
            var agendaDetalleDiaIDParameter = agendaDetalleDiaID.HasValue ?
                new ObjectParameter("AgendaDetalleDiaID", agendaDetalleDiaID) :
                new ObjectParameter("AgendaDetalleDiaID", typeof(int));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All seven parameters go to the procedure in one call. Their order in this list
            // mirrors the method signature, while binding relies on the parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaDetalleDetalleDia_Result>("uspGetAgendaDetalleDetalleDia", periodoIDParameter, agendaDetalleIDParameter, agendaDetalleDiaIDParameter, docenteIDParameter, materiaIDParameter, planEstudiosDetalleIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The widest query in the class, taking fourteen filters over period, career, semester,
        /// subject list, shift, section, two teacher ids, month, week, a date range, topic type and
        /// classroom. Every filter is optional in the same null-to-database-null way.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaDetalleDia_Result> uspGetAgendaDetalleDia(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, string listaMateriasID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, Nullable<int> docenteIDAlt, Nullable<byte> mesID, Nullable<byte> semanaID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string tipoTema, Nullable<short> aulaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // SemestreID is a short in this method but a byte in uspGetAgendaInformacion, so the
            // same semester value travels with different parameter types depending on the call.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            // The subject list travels as one string exactly as the caller built it. This method
            // neither splits nor validates it, so its format must be whatever the procedure
            // parses.
            var listaMateriasIDParameter = listaMateriasID != null ?
                new ObjectParameter("ListaMateriasID", listaMateriasID) :
                new ObjectParameter("ListaMateriasID", typeof(string));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            // DocenteIDAlt is a second, separate teacher filter sent alongside DocenteID. Setting
            // one does not fill in the other.
            var docenteIDAltParameter = docenteIDAlt.HasValue ?
                new ObjectParameter("DocenteIDAlt", docenteIDAlt) :
                new ObjectParameter("DocenteIDAlt", typeof(int));
    
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("MesID", mesID) :
                new ObjectParameter("MesID", typeof(byte));
    
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("SemanaID", semanaID) :
                new ObjectParameter("SemanaID", typeof(byte));
    
            // This procedure names its start date FechaIni, not FechaInicio as in the update and
            // log methods. Copying a parameter block between methods therefore needs the name
            // checked.
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var tipoTemaParameter = tipoTema != null ?
                new ObjectParameter("TipoTema", tipoTema) :
                new ObjectParameter("TipoTema", typeof(string));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            // The fourteen parameters are passed in signature order, and the rows come back as
            // uspGetAgendaDetalleDia_Result objects once enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaDetalleDia_Result>("uspGetAgendaDetalleDia", periodoIDParameter, carreraIDParameter, semestreIDParameter, listaMateriasIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, docenteIDAltParameter, mesIDParameter, semanaIDParameter, fechaIniParameter, fechaFinParameter, tipoTemaParameter, aulaIDParameter);
        }
    
        /// <summary>
        /// Fetches the day-level agenda entries for one teacher within a company. Only two filters
        /// are sent, so any narrowing by date or period must happen in the procedure or in the
        /// caller.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaDetalleDiaDocente_Result> uspGetAgendaDetalleDiaDocente(Nullable<int> docenteID, string empresaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Like every ObjectResult here, this sequence is read lazily and only once, so it
            // should be consumed before its context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaDetalleDiaDocente_Result>("uspGetAgendaDetalleDiaDocente", docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reads the change log of day-level agenda entries between two dates for a teacher and
        /// company.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaDetalleDiaLog_Result> uspGetAgendaDetalleDiaLog(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<short> docenteID, string empresaID)
        {
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // DocenteID is a short in this method, unlike the int used by every other teacher
            // filter here. A teacher id above 32767 cannot be passed without the cast overflowing
            // or being rejected at compile time.
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaDetalleDiaLog_Result>("uspGetAgendaDetalleDiaLog", fechaInicioParameter, fechaFinParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reads one teacher's day-level agenda for a single date and subject. It sends no company
        /// id, so any company scoping must come from the procedure itself.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaDetalleDiaXDocente_Result> uspGetAgendaDetalleDiaXDocente(Nullable<int> docenteID, Nullable<System.DateTime> fecha, Nullable<short> materiaID)
        {
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            // The full DateTime, including its time of day, is handed to the procedure. Whether
            // the time part matters depends on the procedure's parameter type.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaDetalleDiaXDocente_Result>("uspGetAgendaDetalleDiaXDocente", docenteIDParameter, fechaParameter, materiaIDParameter);
        }
    
        /// <summary>
        /// Reads summary information for an agenda selected by period, career, semester, shift and
        /// section.
        /// </summary>
        public virtual ObjectResult<uspGetAgendaInformacion_Result> uspGetAgendaInformacion(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // SemestreID is a byte here, so semesters 0 through 255 are the only values this
            // method can send.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAgendaInformacion_Result>("uspGetAgendaInformacion", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter);
        }
    
        /// <summary>
        /// Despite reading as a query by its procedure name, this method uses the non-generic
        /// ExecuteFunction. It therefore returns only an int and never hands rows back to the
        /// caller.
        /// </summary>
        public virtual int uspGetHorarioAcaDisponibilidad(Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<int> docenteID, string empresaID)
        {
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Any result set the procedure produces is not materialized by this call. A caller
            // needing availability rows must use one of the ObjectResult methods instead.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetHorarioAcaDisponibilidad", horarioAcaIDParameter, grupoFechaIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reads the availability schedule of one staff member for a period and company, keyed by
        /// PersonalID rather than DocenteID.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioDisponibilidad_Result> uspGetHorarioDisponibilidad(Nullable<int> personalID, Nullable<short> periodoID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioDisponibilidad_Result>("uspGetHorarioDisponibilidad", personalIDParameter, periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reads availability for a period keyed by teacher id. Its parameter order (period, then
        /// teacher) differs from uspGetHorarioDisponibilidad (staff, then period), so positional
        /// call sites must be checked carefully.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioDisponibilidadXDocenteID_Result> uspGetHorarioDisponibilidadXDocenteID(Nullable<short> periodoID, Nullable<int> docenteID, string empresaID)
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioDisponibilidadXDocenteID_Result>("uspGetHorarioDisponibilidadXDocenteID", periodoIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so the procedure is called with no parameters and returns the full
        /// set of class hours it selects.
        /// </summary>
        public virtual ObjectResult<uspGetHorasClases_Result> uspGetHorasClases()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorasClases_Result>("uspGetHorasClases");
        }
    
        /// <summary>
        /// Checks a classroom, session and date within a period for clashes and returns the
        /// matching rows as uspGetValidarDuplicidadFechaAulaSesion_Result. Whether an empty result
        /// means no clash is decided by the procedure's query.
        /// </summary>
        public virtual ObjectResult<uspGetValidarDuplicidadFechaAulaSesion_Result> uspGetValidarDuplicidadFechaAulaSesion(Nullable<short> periodoID, Nullable<byte> sesionID, Nullable<short> aulaID, Nullable<System.DateTime> fecha)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // SesionID is a byte, limiting sessions to 0 through 255, the same range used by
            // uspGetVerificarAgendaDuplicidad.
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetValidarDuplicidadFechaAulaSesion_Result>("uspGetValidarDuplicidadFechaAulaSesion", periodoIDParameter, sesionIDParameter, aulaIDParameter, fechaParameter);
        }
    
        /// <summary>
        /// Runs the duplicate check for an agenda slot. It returns a sequence of nullable ints, one
        /// per row the procedure selects, so a caller must enumerate it, typically once, to read
        /// the result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetVerificarAgendaDuplicidad(Nullable<short> periodoID, Nullable<short> semanaID, Nullable<byte> sesionID, Nullable<short> aulaID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // SemanaID is a short here but a byte in uspAgendaDetalleUpdate. A week value read
            // from this check fits back into the update only when it is between 0 and 255.
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("SemanaID", semanaID) :
                new ObjectParameter("SemanaID", typeof(short));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Each row's single column is mapped to a nullable int. A database null in that column
            // arrives as null rather than as zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetVerificarAgendaDuplicidad", periodoIDParameter, semanaIDParameter, sesionIDParameter, aulaIDParameter, fechaParameter, empresaIDParameter);
        }
    }
}
