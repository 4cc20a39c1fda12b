/*
 * Wraps database stored procedures as typed methods on the partial DORVIRENEntities context, one
 * method per procedure. Every method follows the same path. Each argument becomes an
 * ObjectParameter that carries either its value or, when the argument is null, only its CLR type,
 * so the database receives a null. The parameters then go to ObjectContext.ExecuteFunction under
 * the procedure's name. Each call returns an ObjectResult of a row type, which can be enumerated
 * only once. The methods share no state beyond the context itself and need no particular order of
 * calls.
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
        /// Runs uspGetEncuestasAll with nine filters. All nine parameters are built and sent on
        /// every call, a filter left null included, so the procedure always receives the full set
        /// of names. What a null filter matches is decided by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<uspGetEncuestasAll_Result> uspGetEncuestasAll(Nullable<int> encuestaID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, string empresaID)
        {
            // A nullable with a value goes into the parameter as is: encuestaID = 42 yields
            // EncuestaID = 42. encuestaID = null yields an int-typed EncuestaID with no value,
            // which EF sends as a database null. The type argument is needed because EF cannot
            // infer a type from a missing value.
            ObjectParameter encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));

            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // SemestreID and TurnoID are bytes here, so callers can pass only 0 to 255 for them.
            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            ObjectParameter materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            // Strings are tested against null rather than with HasValue. An empty string is not
            // null, so it is sent as an actual value and not as a database null.
            ObjectParameter seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            ObjectParameter docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            // EmpresaID is passed this way in every method of this class except
            // uspGetHorarioAcademicoVerificacion.
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The cast is required because DbContext exposes its ObjectContext only through the
            // explicitly implemented IObjectContextAdapter interface. ExecuteFunction resolves
            // uspGetEncuestasAll as a function import of the model, so the parameter names above
            // must match that import's parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEncuestasAll_Result>("uspGetEncuestasAll", encuestaIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Sends two parameters. For example, carreraID = 5 and empresaID = null send CarreraID = 5
        /// and a string-typed null EmpresaID.
        /// </summary>
        public virtual ObjectResult<uspGetGrupoCarrera_Result> uspGetGrupoCarrera(Nullable<short> carreraID, string empresaID)
        {
            // CarreraID is a short in this method and in every other method here that takes it.
            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows come back as uspGetGrupoCarrera_Result and are read while the caller enumerates
            // the result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetGrupoCarrera_Result>("uspGetGrupoCarrera", carreraIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Takes docenteID as a string, while uspGetHorarioAcademicoAlumno's siblings
        /// uspGetHorarioAcademicoDocente, uspGetHorarioAcademicoXFechas, uspGetEncuestasAll and
        /// uspGetHorarioDisponibilidadColor take it as an int. Callers must therefore pass the
        /// identifier as text for this procedure.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAcademico_Result> uspGetHorarioAcademico(Nullable<int> planEstudiosID, Nullable<int> planEstudiosDetalleID, string docenteID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string aulaID, string empresaID)
        {
            ObjectParameter planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));

            ObjectParameter planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));

            // A null docenteID is sent as a string-typed null, not an int-typed one, because this
            // method declares the parameter as string.
            ObjectParameter docenteIDParameter = docenteID != null ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(string));

            // A DateTime is passed unchanged, time of day included. Either bound may be null on
            // its own, and this method does not compare FechaIni with FechaFin; any range check
            // belongs to the procedure.
            ObjectParameter fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));

            ObjectParameter fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            ObjectParameter aulaIDParameter = aulaID != null ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(string));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Seven parameters are passed in the order they were built, under the names the
            // uspGetHorarioAcademico import expects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAcademico_Result>("uspGetHorarioAcademico", planEstudiosIDParameter, planEstudiosDetalleIDParameter, docenteIDParameter, fechaIniParameter, fechaFinParameter, aulaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// The procedure is uspGetHorarioAcademicoAlumno, but its rows are materialized as
        /// PeldeZa.ENTGetHorarioAcademicoAlumno_Result, a type from the PeldeZa namespace rather
        /// than from TalreNia.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetHorarioAcademicoAlumno_Result> uspGetHorarioAcademicoAlumno(Nullable<int> alumnoID, Nullable<short> periodoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            // PeriodoID is a short here, as in every method of this class that takes it.
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Three parameters are sent. With alumnoID = 10, periodoID = null and empresaID =
            // null, the call sends AlumnoID = 10 plus a short-typed null and a string-typed null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetHorarioAcademicoAlumno_Result>("uspGetHorarioAcademicoAlumno", alumnoIDParameter, periodoIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Takes docenteID as an int, unlike uspGetHorarioAcademico, which takes it as a string.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetHorarioAcademicoDocente_Result> uspGetHorarioAcademicoDocente(Nullable<int> docenteID, string empresaID)
        {
            ObjectParameter docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows are materialized as PeldeZa.ENTGetHorarioAcademicoDocente_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetHorarioAcademicoDocente_Result>("uspGetHorarioAcademicoDocente", docenteIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Takes the same nine arguments as uspGetHorarioAcademicoParametrosYFechas, except that
        /// semestreID is a short here and a byte there. A value such as 300 can be passed to this
        /// method but not to the other one.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetHorarioAcademicoParametros_Result> uspGetHorarioAcademicoParametros(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            // Because semestreID is declared short, a null here is sent as a short-typed null.
            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            ObjectParameter materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            ObjectParameter seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            // The start date is named FechaInicio here, while uspGetHorarioAcademico uses
            // FechaIni. Each name must match the parameter of its own procedure.
            ObjectParameter fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            ObjectParameter fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Passes all nine parameters to uspGetHorarioAcademicoParametros and returns rows
            // typed as PeldeZa.ENTGetHorarioAcademicoParametros_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetHorarioAcademicoParametros_Result>("uspGetHorarioAcademicoParametros", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
        /// <summary>
        /// Builds the same nine filters as uspGetHorarioAcademicoParametros, with semestreID
        /// narrowed to a byte.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetHorarioAcademicoParametrosYFechas_Result> uspGetHorarioAcademicoParametrosYFechas(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            // SemestreID is sent as a byte-typed parameter, so a null here is a byte-typed null.
            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            ObjectParameter materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            ObjectParameter seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            ObjectParameter fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            ObjectParameter fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows are materialized as PeldeZa.ENTGetHorarioAcademicoParametrosYFechas_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetHorarioAcademicoParametrosYFechas_Result>("uspGetHorarioAcademicoParametrosYFechas", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
        /// <summary>
        /// This is the only method in this class without an EmpresaID parameter; it sends just two
        /// int identifiers. Passing null for both sends two int-typed nulls.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTHorarioAcademicoVerificacion_Result> uspGetHorarioAcademicoVerificacion(Nullable<int> horarioAcademicoID, Nullable<int> planEstudiosDetalleID)
        {
            ObjectParameter horarioAcademicoIDParameter = horarioAcademicoID.HasValue ?
                new ObjectParameter("HorarioAcademicoID", horarioAcademicoID) :
                new ObjectParameter("HorarioAcademicoID", typeof(int));

            ObjectParameter planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));

            // Rows are materialized as PeldeZa.ENTHorarioAcademicoVerificacion_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTHorarioAcademicoVerificacion_Result>("uspGetHorarioAcademicoVerificacion", horarioAcademicoIDParameter, planEstudiosDetalleIDParameter);
        }
        /// <summary>
        /// Combines an int DocenteID with a FechaInicio/FechaFin pair and EmpresaID. Each of the
        /// four can be null independently.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetHorarioAcademicoXFechas_Result> uspGetHorarioAcademicoXFechas(Nullable<int> docenteID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            ObjectParameter docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            // Dates are passed with their time component. This method does not trim or reorder the
            // bounds.
            ObjectParameter fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            ObjectParameter fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Four parameters are sent in the order DocenteID, FechaInicio, FechaFin, EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetHorarioAcademicoXFechas_Result>("uspGetHorarioAcademicoXFechas", docenteIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
        /// <summary>
        /// Several identifiers travel in a single string, ListaHorarioAcademicoID, which is passed
        /// through unchanged. How the procedure splits that string is not decided here.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetHorarioAcademicoXIDMultiple> uspGetHorarioAcademicoXIDMultiple(string listaHorarioAcademicoID, string empresaID)
        {
            ObjectParameter listaHorarioAcademicoIDParameter = listaHorarioAcademicoID != null ?
              new ObjectParameter("ListaHorarioAcademicoID", listaHorarioAcademicoID) :
              new ObjectParameter("ListaHorarioAcademicoID", typeof(string));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The row type PeldeZa.uspGetHorarioAcademicoXIDMultiple has the same name as the
            // method and the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetHorarioAcademicoXIDMultiple>("uspGetHorarioAcademicoXIDMultiple", listaHorarioAcademicoIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// HorarioAcaID is a short (-32768 to 32767) in this method and the three that follow. The
        /// Verificacion method takes HorarioAcademicoID as an int instead.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAcaDetalle_Result> uspGetHorarioAcaDetalle(Nullable<short> horarioAcaID, string empresaID)
        {
            ObjectParameter horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows are materialized as uspGetHorarioAcaDetalle_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAcaDetalle_Result>("uspGetHorarioAcaDetalle", horarioAcaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Sends HorarioAcaID first and then GrupoFechaID, both shorts.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAcaFechaDetalle_Result> uspGetHorarioAcaFechaDetalle(Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, string empresaID)
        {
            ObjectParameter horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));

            ObjectParameter grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Three parameters go to uspGetHorarioAcaFechaDetalle.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAcaFechaDetalle_Result>("uspGetHorarioAcaFechaDetalle", horarioAcaIDParameter, grupoFechaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Takes three short identifiers plus EmpresaID, each of which can be left null.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAcaFechaFeriado_Result> uspGetHorarioAcaFechaFeriado(Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<short> horarioFechaDetalleID, string empresaID)
        {
            ObjectParameter horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));

            ObjectParameter grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));

            // HorarioFechaDetalleID is also a short, so values above 32767 cannot be passed.
            ObjectParameter horarioFechaDetalleIDParameter = horarioFechaDetalleID.HasValue ?
                new ObjectParameter("HorarioFechaDetalleID", horarioFechaDetalleID) :
                new ObjectParameter("HorarioFechaDetalleID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows come back as uspGetHorarioAcaFechaFeriado_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAcaFechaFeriado_Result>("uspGetHorarioAcaFechaFeriado", horarioAcaIDParameter, grupoFechaIDParameter, horarioFechaDetalleIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Takes the same two short identifiers as uspGetHorarioAcaFechaDetalle, but in the
        /// opposite order, with grupoFechaID first. Both are shorts, so swapped arguments at a call
        /// site still compile but reach the procedure under the other name.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAcaFechaGrupo_Result> uspGetHorarioAcaFechaGrupo(Nullable<short> grupoFechaID, Nullable<short> horarioAcaID, string empresaID)
        {
            ObjectParameter grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));

            ObjectParameter horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Parameters are handed over by name, so the build order above does not change what
            // each one means.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAcaFechaGrupo_Result>("uspGetHorarioAcaFechaGrupo", grupoFechaIDParameter, horarioAcaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Filters by period, student, day and shift. DiaID and TurnoID are bytes, so they accept
        /// only 0 to 255. For example, periodoID = 3 with every other argument null sends PeriodoID
        /// = 3 and four typed nulls.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAlumno_Result> uspGetHorarioAlumno(Nullable<short> periodoID, Nullable<int> alumnoID, Nullable<byte> diaID, Nullable<byte> turnoID, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));

            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Five parameters are sent, and rows come back as uspGetHorarioAlumno_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAlumno_Result>("uspGetHorarioAlumno", periodoIDParameter, alumnoIDParameter, diaIDParameter, turnoIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Sends PeriodoID as a short, DocenteID as an int and EmpresaID as a string. A null in any
        /// of them becomes a typed null of that type.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioDisponibilidadColor_Result> uspGetHorarioDisponibilidadColor(Nullable<short> periodoID, Nullable<int> docenteID, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Rows come back as uspGetHorarioDisponibilidadColor_Result and, like every
            // ObjectResult here, can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioDisponibilidadColor_Result>("uspGetHorarioDisponibilidadColor", periodoIDParameter, docenteIDParameter, empresaIDParameter);
        }
    }
}
