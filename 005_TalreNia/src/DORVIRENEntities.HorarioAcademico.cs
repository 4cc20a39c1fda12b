/*
 * Exposes database stored procedures as methods on the Entity Framework context, so callers can
 * run them as ordinary C# calls. Each method follows the same path. It turns each argument into a
 * named ObjectParameter, using a typed empty parameter when the argument is null. It then hands
 * the set to the underlying ObjectContext through IObjectContextAdapter and returns either a row
 * count or an ObjectResult of mapped rows. The methods share no state beyond the context's
 * connection and need no call order among themselves, though reads and writes touch the same
 * schedule, group and detail data.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs the shift lookup for a period, career and semester within one company and returns
        /// the rows mapped to uspGetTurnosPlan_Result. Any filter may be null, in which case a
        /// typed database null is sent and the procedure decides what a missing filter means.
        /// </summary>
        public virtual ObjectResult<uspGetTurnosPlan_Result> uspGetTurnosPlan(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, string empresaID)
        {
            ObjectParameter periodoIDParameter;
            // A nullable with a value, such as periodoID = 3, is boxed to a plain short 3, so the
            // parameter's type is inferred as short.
            if (periodoID.HasValue)
            {
                periodoIDParameter = new ObjectParameter("PeriodoID", periodoID);
            }
            else
            {
                // The value constructor of ObjectParameter rejects null, so a missing value is
                // sent through the type-only constructor instead. That yields a short-typed
                // parameter whose value is a database null, which keeps the parameter declared
                // rather than dropping it from the call.
                periodoIDParameter = new ObjectParameter("PeriodoID", typeof(short));
            }
    
            ObjectParameter carreraIDParameter;
            if (carreraID.HasValue)
            {
                carreraIDParameter = new ObjectParameter("CarreraID", carreraID);
            }
            else
            {
                carreraIDParameter = new ObjectParameter("CarreraID", typeof(short));
            }
    
            ObjectParameter semestreIDParameter;
            if (semestreID.HasValue)
            {
                semestreIDParameter = new ObjectParameter("SemestreID", semestreID);
            }
            else
            {
                semestreIDParameter = new ObjectParameter("SemestreID", typeof(byte));
            }
    
            ObjectParameter empresaIDParameter;
            // Strings use a null check instead of HasValue. A blank string is not null, so it is
            // sent as a real value and only null becomes a database null.
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // The name given to ExecuteFunction must match the function import in the model, and
            // each ObjectParameter name must match one of its parameters. The returned
            // ObjectResult reads rows as it is enumerated and can be enumerated only once, so
            // callers that need the rows twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTurnosPlan_Result>("uspGetTurnosPlan", periodoIDParameter, carreraIDParameter, semestreIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Fetches the latest enrollment record for one student in one company, mapped to
        /// uspGetUltimaMatriculaAlumno_Result. The result may hold zero rows, and callers must
        /// handle that case themselves.
        /// </summary>
        public virtual ObjectResult<uspGetUltimaMatriculaAlumno_Result> uspGetUltimaMatriculaAlumno(Nullable<int> alumnoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter;
            if (alumnoID.HasValue)
            {
                // For example, alumnoID = 1500 becomes a parameter holding the int 1500, while a
                // null alumnoID takes the else branch and sends an int-typed database null.
                alumnoIDParameter = new ObjectParameter("AlumnoID", alumnoID);
            }
            else
            {
                alumnoIDParameter = new ObjectParameter("AlumnoID", typeof(int));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                // EmpresaID is passed with every call in this section that has a company argument,
                // and the procedure uses it to scope what it reads or writes.
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // Only two parameters go to this function import, so adding a filter means changing
            // both this method and the model's function import together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUltimaMatriculaAlumno_Result>("uspGetUltimaMatriculaAlumno", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a document number, a password string and a company to the verification procedure
        /// and returns whatever rows it produces as uspGetVerificarDatosAlumno_Result. No
        /// comparison happens in this method; the outcome depends entirely on the rows the
        /// procedure returns.
        /// </summary>
        public virtual ObjectResult<uspGetVerificarDatosAlumno_Result> uspGetVerificarDatosAlumno(string nroDocumento, string password, string empresaID)
        {
            ObjectParameter nroDocumentoParameter;
            if (nroDocumento != null)
            {
                nroDocumentoParameter = new ObjectParameter("NroDocumento", nroDocumento);
            }
            else
            {
                nroDocumentoParameter = new ObjectParameter("NroDocumento", typeof(string));
            }
    
            ObjectParameter passwordParameter;
            if (password != null)
            {
                // The password text is forwarded exactly as given, with no trimming or
                // transformation on this side, so callers must pass it in whatever form the
                // procedure expects.
                passwordParameter = new ObjectParameter("Password", password);
            }
            else
            {
                passwordParameter = new ObjectParameter("Password", typeof(string));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // An empty result set comes back as an ObjectResult with no rows rather than as null,
            // so callers check for rows instead of checking for null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetVerificarDatosAlumno_Result>("uspGetVerificarDatosAlumno", nroDocumentoParameter, passwordParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Queries study-plan data for a period, career, teacher and semester, optionally narrowed
        /// by a list of sections, and returns rows mapped to uspGetVsPlanEstudios_Result. Any of
        /// the six inputs can be null and travels as a typed database null.
        /// </summary>
        public virtual ObjectResult<uspGetVsPlanEstudios_Result> uspGetVsPlanEstudios(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<int> docenteID, Nullable<byte> semestreID, string listaSecciones, string empresaID)
        {
            ObjectParameter periodoIDParameter;
            if (periodoID.HasValue)
            {
                periodoIDParameter = new ObjectParameter("PeriodoID", periodoID);
            }
            else
            {
                periodoIDParameter = new ObjectParameter("PeriodoID", typeof(short));
            }
    
            ObjectParameter carreraIDParameter;
            if (carreraID.HasValue)
            {
                carreraIDParameter = new ObjectParameter("CarreraID", carreraID);
            }
            else
            {
                carreraIDParameter = new ObjectParameter("CarreraID", typeof(short));
            }
    
            ObjectParameter docenteIDParameter;
            if (docenteID.HasValue)
            {
                // DocenteID is an int here while PeriodoID and CarreraID are shorts, so callers
                // holding ints for those two must cast down, and values above 32767 cannot be
                // expressed.
                docenteIDParameter = new ObjectParameter("DocenteID", docenteID);
            }
            else
            {
                docenteIDParameter = new ObjectParameter("DocenteID", typeof(int));
            }
    
            ObjectParameter semestreIDParameter;
            if (semestreID.HasValue)
            {
                // SemestreID is a byte, which limits it to 0 through 255 on this side before the
                // value reaches the database.
                semestreIDParameter = new ObjectParameter("SemestreID", semestreID);
            }
            else
            {
                semestreIDParameter = new ObjectParameter("SemestreID", typeof(byte));
            }
    
            ObjectParameter listaSeccionesParameter;
            if (listaSecciones != null)
            {
                // The section list travels as one string and is not split or checked here, so its
                // format must match whatever the procedure parses.
                listaSeccionesParameter = new ObjectParameter("ListaSecciones", listaSecciones);
            }
            else
            {
                listaSeccionesParameter = new ObjectParameter("ListaSecciones", typeof(string));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // The argument order here follows the method signature; the parameters still carry
            // names, so the name strings above must stay in step with the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetVsPlanEstudios_Result>("uspGetVsPlanEstudios", periodoIDParameter, carreraIDParameter, docenteIDParameter, semestreIDParameter, listaSeccionesParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs the insert procedure for a career group and returns the integer ExecuteFunction
        /// reports, which comes from the command's affected-row count. It is not a new key, so
        /// callers needing the created ID must read it back separately.
        /// </summary>
        public virtual int uspGrupoCarreraInsert(string codigoGrupo, Nullable<short> carreraID, Nullable<System.DateTime> fechaCreacion, Nullable<short> sucursalID, string empresaID)
        {
            ObjectParameter codigoGrupoParameter;
            if (codigoGrupo != null)
            {
                codigoGrupoParameter = new ObjectParameter("CodigoGrupo", codigoGrupo);
            }
            else
            {
                codigoGrupoParameter = new ObjectParameter("CodigoGrupo", typeof(string));
            }
    
            ObjectParameter carreraIDParameter;
            if (carreraID.HasValue)
            {
                // For example, carreraID = 12 becomes a short parameter holding 12, and a null
                // carreraID sends a short-typed database null that the insert may reject if the
                // column requires a value.
                carreraIDParameter = new ObjectParameter("CarreraID", carreraID);
            }
            else
            {
                carreraIDParameter = new ObjectParameter("CarreraID", typeof(short));
            }
    
            ObjectParameter fechaCreacionParameter;
            if (fechaCreacion.HasValue)
            {
                // The DateTime is sent as given, with no conversion of time zone or kind, so the
                // stored value is whatever clock the caller used.
                fechaCreacionParameter = new ObjectParameter("FechaCreacion", fechaCreacion);
            }
            else
            {
                fechaCreacionParameter = new ObjectParameter("FechaCreacion", typeof(System.DateTime));
            }
    
            ObjectParameter sucursalIDParameter;
            if (sucursalID.HasValue)
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", sucursalID);
            }
            else
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", typeof(short));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // Any database error raised by the procedure, such as a constraint failure, surfaces
            // here as an exception from ExecuteFunction rather than as a special return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGrupoCarreraInsert", codigoGrupoParameter, carreraIDParameter, fechaCreacionParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates a career group identified by grupoCarreraID with a new code and creation date in
        /// one company, returning the provider's affected-row count. Note that the career and
        /// branch cannot be changed through this call.
        /// </summary>
        public virtual int uspGrupoCarreraUpdate(Nullable<short> grupoCarreraID, string codigoGrupo, Nullable<System.DateTime> fechaCreacion, string empresaID)
        {
            ObjectParameter grupoCarreraIDParameter;
            if (grupoCarreraID.HasValue)
            {
                grupoCarreraIDParameter = new ObjectParameter("GrupoCarreraID", grupoCarreraID);
            }
            else
            {
                // A null grupoCarreraID still reaches the procedure as a database null, so no row
                // may match and the returned count can be zero without any exception.
                grupoCarreraIDParameter = new ObjectParameter("GrupoCarreraID", typeof(short));
            }
    
            ObjectParameter codigoGrupoParameter;
            if (codigoGrupo != null)
            {
                codigoGrupoParameter = new ObjectParameter("CodigoGrupo", codigoGrupo);
            }
            else
            {
                codigoGrupoParameter = new ObjectParameter("CodigoGrupo", typeof(string));
            }
    
            ObjectParameter fechaCreacionParameter;
            if (fechaCreacion.HasValue)
            {
                fechaCreacionParameter = new ObjectParameter("FechaCreacion", fechaCreacion);
            }
            else
            {
                fechaCreacionParameter = new ObjectParameter("FechaCreacion", typeof(System.DateTime));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // The count returned reflects what the procedure reports, so a zero here is the usual
            // sign that no group matched the given key and company.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGrupoCarreraUpdate", grupoCarreraIDParameter, codigoGrupoParameter, fechaCreacionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes schedule data by a schedule ID and a plan-detail ID and returns the affected-row
        /// count. Either key may be null, and how the procedure combines the two keys is decided in
        /// the database.
        /// </summary>
        public virtual int uspHorarioAcademicoDelete(Nullable<int> horarioAcademicoID, Nullable<int> planEstudiosDetalleID)
        {
            ObjectParameter horarioAcademicoIDParameter;
            if (horarioAcademicoID.HasValue)
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", horarioAcademicoID);
            }
            else
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", typeof(int));
            }
    
            ObjectParameter planEstudiosDetalleIDParameter;
            if (planEstudiosDetalleID.HasValue)
            {
                planEstudiosDetalleIDParameter = new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID);
            }
            else
            {
                planEstudiosDetalleIDParameter = new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
            }
    
            // No company argument is passed to this delete, unlike the reads and inserts above, so
            // its scope rests only on the two IDs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcademicoDelete", horarioAcademicoIDParameter, planEstudiosDetalleIDParameter);
        }
    
        /// <summary>
        /// Inserts one academic schedule entry carrying the full plan, course, section, teacher,
        /// room, week, topic, date, day and time details in a single call. It returns the
        /// affected-row count. Every argument is optional on this side, so required fields are
        /// enforced only by the procedure or table.
        /// </summary>
        public virtual int uspHorarioAcademicoInsert(Nullable<short> planCurricularID, Nullable<int> pensunID, Nullable<int> planEstudiosID, Nullable<int> planEstudiosDetalleID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, Nullable<short> aulaID, Nullable<byte> semanaID, Nullable<int> temaID, Nullable<System.DateTime> fecha, Nullable<byte> diaID, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, string confirmadoSN, string referencia, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            ObjectParameter planCurricularIDParameter;
            if (planCurricularID.HasValue)
            {
                planCurricularIDParameter = new ObjectParameter("PlanCurricularID", planCurricularID);
            }
            else
            {
                planCurricularIDParameter = new ObjectParameter("PlanCurricularID", typeof(short));
            }
    
            ObjectParameter pensunIDParameter;
            if (pensunID.HasValue)
            {
                // PensunID, PlanEstudiosID and PlanEstudiosDetalleID are ints while
                // PlanCurricularID is a short, so each needs its own cast when callers build the
                // call.
                pensunIDParameter = new ObjectParameter("PensunID", pensunID);
            }
            else
            {
                pensunIDParameter = new ObjectParameter("PensunID", typeof(int));
            }
    
            ObjectParameter planEstudiosIDParameter;
            if (planEstudiosID.HasValue)
            {
                planEstudiosIDParameter = new ObjectParameter("PlanEstudiosID", planEstudiosID);
            }
            else
            {
                planEstudiosIDParameter = new ObjectParameter("PlanEstudiosID", typeof(int));
            }
    
            ObjectParameter planEstudiosDetalleIDParameter;
            if (planEstudiosDetalleID.HasValue)
            {
                planEstudiosDetalleIDParameter = new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID);
            }
            else
            {
                planEstudiosDetalleIDParameter = new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
            }
    
            ObjectParameter periodoIDParameter;
            if (periodoID.HasValue)
            {
                periodoIDParameter = new ObjectParameter("PeriodoID", periodoID);
            }
            else
            {
                periodoIDParameter = new ObjectParameter("PeriodoID", typeof(short));
            }
    
            ObjectParameter carreraIDParameter;
            if (carreraID.HasValue)
            {
                carreraIDParameter = new ObjectParameter("CarreraID", carreraID);
            }
            else
            {
                carreraIDParameter = new ObjectParameter("CarreraID", typeof(short));
            }
    
            ObjectParameter semestreIDParameter;
            if (semestreID.HasValue)
            {
                semestreIDParameter = new ObjectParameter("SemestreID", semestreID);
            }
            else
            {
                semestreIDParameter = new ObjectParameter("SemestreID", typeof(byte));
            }
    
            ObjectParameter materiaIDParameter;
            if (materiaID.HasValue)
            {
                materiaIDParameter = new ObjectParameter("MateriaID", materiaID);
            }
            else
            {
                materiaIDParameter = new ObjectParameter("MateriaID", typeof(short));
            }
    
            ObjectParameter turnoIDParameter;
            if (turnoID.HasValue)
            {
                // TurnoID is a byte, so a shift number must fit in 0 through 255 here.
                turnoIDParameter = new ObjectParameter("TurnoID", turnoID);
            }
            else
            {
                turnoIDParameter = new ObjectParameter("TurnoID", typeof(byte));
            }
    
            ObjectParameter seccionIDParameter;
            if (seccionID != null)
            {
                // SeccionID is a string key rather than a number, so "A" and "a" are distinct
                // values on this side and any matching rules belong to the database.
                seccionIDParameter = new ObjectParameter("SeccionID", seccionID);
            }
            else
            {
                seccionIDParameter = new ObjectParameter("SeccionID", typeof(string));
            }
    
            ObjectParameter docenteIDParameter;
            if (docenteID.HasValue)
            {
                docenteIDParameter = new ObjectParameter("DocenteID", docenteID);
            }
            else
            {
                docenteIDParameter = new ObjectParameter("DocenteID", typeof(int));
            }
    
            ObjectParameter aulaIDParameter;
            if (aulaID.HasValue)
            {
                aulaIDParameter = new ObjectParameter("AulaID", aulaID);
            }
            else
            {
                aulaIDParameter = new ObjectParameter("AulaID", typeof(short));
            }
    
            ObjectParameter semanaIDParameter;
            if (semanaID.HasValue)
            {
                semanaIDParameter = new ObjectParameter("SemanaID", semanaID);
            }
            else
            {
                semanaIDParameter = new ObjectParameter("SemanaID", typeof(byte));
            }
    
            ObjectParameter temaIDParameter;
            if (temaID.HasValue)
            {
                temaIDParameter = new ObjectParameter("TemaID", temaID);
            }
            else
            {
                temaIDParameter = new ObjectParameter("TemaID", typeof(int));
            }
    
            ObjectParameter fechaParameter;
            if (fecha.HasValue)
            {
                // The date and the separate day ID are both sent as given. This method does not
                // check that the day ID agrees with the weekday of the date.
                fechaParameter = new ObjectParameter("Fecha", fecha);
            }
            else
            {
                fechaParameter = new ObjectParameter("Fecha", typeof(System.DateTime));
            }
    
            ObjectParameter diaIDParameter;
            if (diaID.HasValue)
            {
                diaIDParameter = new ObjectParameter("DiaID", diaID);
            }
            else
            {
                diaIDParameter = new ObjectParameter("DiaID", typeof(byte));
            }
    
            ObjectParameter horaInicioParameter;
            if (horaInicio.HasValue)
            {
                // Start and end times travel as TimeSpan, the CLR type Entity Framework uses for
                // time-of-day values. No check here ensures that the start falls before the end.
                horaInicioParameter = new ObjectParameter("HoraInicio", horaInicio);
            }
            else
            {
                horaInicioParameter = new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
            }
    
            ObjectParameter horaFinParameter;
            if (horaFin.HasValue)
            {
                horaFinParameter = new ObjectParameter("HoraFin", horaFin);
            }
            else
            {
                horaFinParameter = new ObjectParameter("HoraFin", typeof(System.TimeSpan));
            }
    
            ObjectParameter confirmadoSNParameter;
            if (confirmadoSN != null)
            {
                // ConfirmadoSN is forwarded as free text with no length or value check here, so
                // only the database limits what it may contain.
                confirmadoSNParameter = new ObjectParameter("ConfirmadoSN", confirmadoSN);
            }
            else
            {
                confirmadoSNParameter = new ObjectParameter("ConfirmadoSN", typeof(string));
            }
    
            ObjectParameter referenciaParameter;
            if (referencia != null)
            {
                referenciaParameter = new ObjectParameter("Referencia", referencia);
            }
            else
            {
                referenciaParameter = new ObjectParameter("Referencia", typeof(string));
            }
    
            ObjectParameter observacionesParameter;
            if (observaciones != null)
            {
                observacionesParameter = new ObjectParameter("Observaciones", observaciones);
            }
            else
            {
                observacionesParameter = new ObjectParameter("Observaciones", typeof(string));
            }
    
            ObjectParameter usuarioAltaIDParameter;
            if (usuarioAltaID.HasValue)
            {
                // UsuarioAltaID records the user who creates the entry and is passed through like
                // every other field, without any lookup on this side.
                usuarioAltaIDParameter = new ObjectParameter("UsuarioAltaID", usuarioAltaID);
            }
            else
            {
                usuarioAltaIDParameter = new ObjectParameter("UsuarioAltaID", typeof(int));
            }
    
            ObjectParameter sucursalIDParameter;
            if (sucursalID.HasValue)
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", sucursalID);
            }
            else
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", typeof(short));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            // Twenty-four parameters are passed by name. Renaming or reordering a stored-procedure
            // parameter means updating both its string here and the model's function import, or
            // the call fails when it executes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcademicoInsert", planCurricularIDParameter, pensunIDParameter, planEstudiosIDParameter, planEstudiosDetalleIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, aulaIDParameter, semanaIDParameter, temaIDParameter, fechaParameter, diaIDParameter, horaInicioParameter, horaFinParameter, confirmadoSNParameter, referenciaParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reschedules an existing academic entry by replacing its week, date, day and start and
        /// end times, and stamps it with the modifying user. It returns the affected-row count.
        /// </summary>
        public virtual int uspHorarioAcademicoUpdate(Nullable<int> horarioAcademicoID, Nullable<byte> semanaID, Nullable<System.DateTime> fecha, Nullable<byte> diaID, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<int> usuarioModID)
        {
            ObjectParameter horarioAcademicoIDParameter;
            if (horarioAcademicoID.HasValue)
            {
                // HorarioAcademicoID is the only key sent, so this update does not narrow the
                // match by company or branch.
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", horarioAcademicoID);
            }
            else
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", typeof(int));
            }
    
            ObjectParameter semanaIDParameter;
            if (semanaID.HasValue)
            {
                semanaIDParameter = new ObjectParameter("SemanaID", semanaID);
            }
            else
            {
                semanaIDParameter = new ObjectParameter("SemanaID", typeof(byte));
            }
    
            ObjectParameter fechaParameter;
            if (fecha.HasValue)
            {
                fechaParameter = new ObjectParameter("Fecha", fecha);
            }
            else
            {
                fechaParameter = new ObjectParameter("Fecha", typeof(System.DateTime));
            }
    
            ObjectParameter diaIDParameter;
            if (diaID.HasValue)
            {
                diaIDParameter = new ObjectParameter("DiaID", diaID);
            }
            else
            {
                diaIDParameter = new ObjectParameter("DiaID", typeof(byte));
            }
    
            ObjectParameter horaInicioParameter;
            if (horaInicio.HasValue)
            {
                horaInicioParameter = new ObjectParameter("HoraInicio", horaInicio);
            }
            else
            {
                horaInicioParameter = new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
            }
    
            ObjectParameter horaFinParameter;
            if (horaFin.HasValue)
            {
                horaFinParameter = new ObjectParameter("HoraFin", horaFin);
            }
            else
            {
                horaFinParameter = new ObjectParameter("HoraFin", typeof(System.TimeSpan));
            }
    
            ObjectParameter usuarioModIDParameter;
            if (usuarioModID.HasValue)
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", usuarioModID);
            }
            else
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", typeof(int));
            }
    
            // A count of zero means the procedure touched no row, for example when the ID does not
            // exist, and no exception is raised for that case.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcademicoUpdate", horarioAcademicoIDParameter, semanaIDParameter, fechaParameter, diaIDParameter, horaInicioParameter, horaFinParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Changes only the room of one schedule entry and records the modifying user, returning
        /// the affected-row count. It leaves the timing fields that uspHorarioAcademicoUpdate
        /// changes untouched.
        /// </summary>
        public virtual int uspHorarioAcademicoUpdateAula(Nullable<int> horarioAcademicoID, Nullable<short> aulaID, Nullable<int> usuarioModID)
        {
            ObjectParameter horarioAcademicoIDParameter;
            if (horarioAcademicoID.HasValue)
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", horarioAcademicoID);
            }
            else
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", typeof(int));
            }
    
            ObjectParameter aulaIDParameter;
            if (aulaID.HasValue)
            {
                aulaIDParameter = new ObjectParameter("AulaID", aulaID);
            }
            else
            {
                // A null aulaID is sent as a short-typed database null, which the procedure may
                // store as no room or reject, depending on its own rules.
                aulaIDParameter = new ObjectParameter("AulaID", typeof(short));
            }
    
            ObjectParameter usuarioModIDParameter;
            if (usuarioModID.HasValue)
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", usuarioModID);
            }
            else
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", typeof(int));
            }
    
            // This method and uspHorarioAcademicoUpdateTema each change a single column, so
            // updating room and topic together takes two separate calls, each with its own row
            // count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcademicoUpdateAula", horarioAcademicoIDParameter, aulaIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Changes only the topic of one schedule entry and records the modifying user, returning
        /// the affected-row count reported for the call.
        /// </summary>
        public virtual int uspHorarioAcademicoUpdateTema(Nullable<int> horarioAcademicoID, Nullable<int> temaID, Nullable<int> usuarioModID)
        {
            ObjectParameter horarioAcademicoIDParameter;
            if (horarioAcademicoID.HasValue)
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", horarioAcademicoID);
            }
            else
            {
                horarioAcademicoIDParameter = new ObjectParameter("HorarioAcademicoID", typeof(int));
            }
    
            ObjectParameter temaIDParameter;
            if (temaID.HasValue)
            {
                temaIDParameter = new ObjectParameter("TemaID", temaID);
            }
            else
            {
                // TemaID is an int here, matching the int type uspHorarioAcademicoInsert uses for
                // the same named parameter.
                temaIDParameter = new ObjectParameter("TemaID", typeof(int));
            }
    
            ObjectParameter usuarioModIDParameter;
            if (usuarioModID.HasValue)
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", usuarioModID);
            }
            else
            {
                usuarioModIDParameter = new ObjectParameter("UsuarioModID", typeof(int));
            }
    
            // As with the other update calls, a missing entry shows up as a zero count rather than
            // as an error.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcademicoUpdateTema", horarioAcademicoIDParameter, temaIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Deletes one schedule detail row by its ID and returns the affected-row count. A null ID
        /// is still sent, as an int-typed database null.
        /// </summary>
        public virtual int uspHorarioAcaDetalleDelete(Nullable<int> horarioAcaDetalleID)
        {
            ObjectParameter horarioAcaDetalleIDParameter;
            if (horarioAcaDetalleID.HasValue)
            {
                horarioAcaDetalleIDParameter = new ObjectParameter("HorarioAcaDetalleID", horarioAcaDetalleID);
            }
            else
            {
                horarioAcaDetalleIDParameter = new ObjectParameter("HorarioAcaDetalleID", typeof(int));
            }
    
            // The only input is the detail ID, so the company and branch are not checked in this
            // call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioAcaDetalleDelete", horarioAcaDetalleIDParameter);
        }
    
        /// <summary>
        /// Inserts one detail row for a schedule and, unlike the other inserts, returns the
        /// procedure's result set as a sequence of nullable decimals. What that single column holds
        /// is decided by the procedure, and callers usually read its first element.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioAcaDetalleInsert(Nullable<short> horarioAcaID, Nullable<byte> diaID, string tipoSesionID, Nullable<byte> sesionID, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            ObjectParameter horarioAcaIDParameter;
            if (horarioAcaID.HasValue)
            {
                // HorarioAcaID is a short here, so the parent schedule key must fit in -32768
                // through 32767 before it can be sent.
                horarioAcaIDParameter = new ObjectParameter("HorarioAcaID", horarioAcaID);
            }
            else
            {
                horarioAcaIDParameter = new ObjectParameter("HorarioAcaID", typeof(short));
            }
    
            ObjectParameter diaIDParameter;
            if (diaID.HasValue)
            {
                diaIDParameter = new ObjectParameter("DiaID", diaID);
            }
            else
            {
                diaIDParameter = new ObjectParameter("DiaID", typeof(byte));
            }
    
            ObjectParameter tipoSesionIDParameter;
            if (tipoSesionID != null)
            {
                // TipoSesionID is a string code and SesionID a byte, and both are passed without
                // checking that they belong together.
                tipoSesionIDParameter = new ObjectParameter("TipoSesionID", tipoSesionID);
            }
            else
            {
                tipoSesionIDParameter = new ObjectParameter("TipoSesionID", typeof(string));
            }
    
            ObjectParameter sesionIDParameter;
            if (sesionID.HasValue)
            {
                sesionIDParameter = new ObjectParameter("SesionID", sesionID);
            }
            else
            {
                sesionIDParameter = new ObjectParameter("SesionID", typeof(byte));
            }
    
            ObjectParameter horaInicioParameter;
            if (horaInicio.HasValue)
            {
                // As in the other inserts, start and end times are forwarded unchecked, so
                // overlapping or reversed sessions are caught only if the database checks them.
                horaInicioParameter = new ObjectParameter("HoraInicio", horaInicio);
            }
            else
            {
                horaInicioParameter = new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
            }
    
            ObjectParameter horaFinParameter;
            if (horaFin.HasValue)
            {
                horaFinParameter = new ObjectParameter("HoraFin", horaFin);
            }
            else
            {
                horaFinParameter = new ObjectParameter("HoraFin", typeof(System.TimeSpan));
            }
    
            ObjectParameter sucursalIDParameter;
            if (sucursalID.HasValue)
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", sucursalID);
            }
            else
            {
                sucursalIDParameter = new ObjectParameter("SucursalID", typeof(short));
            }
    
            ObjectParameter empresaIDParameter;
            if (empresaID != null)
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", empresaID);
            }
            else
            {
                empresaIDParameter = new ObjectParameter("EmpresaID", typeof(string));
            }
    
            ObjectParameter usuarioAltaIDParameter;
            if (usuarioAltaID.HasValue)
            {
                usuarioAltaIDParameter = new ObjectParameter("UsuarioAltaID", usuarioAltaID);
            }
            else
            {
                usuarioAltaIDParameter = new ObjectParameter("UsuarioAltaID", typeof(int));
            }
    
            // Using ExecuteFunction with Nullable<decimal> makes Entity Framework read the first
            // column of each returned row as a nullable decimal. The result is single-use like the
            // other ObjectResult values, so callers should take the value once, for example with
            // FirstOrDefault.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspHorarioAcaDetalleInsert", horarioAcaIDParameter, diaIDParameter, tipoSesionIDParameter, sesionIDParameter, horaInicioParameter, horaFinParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    }
}
