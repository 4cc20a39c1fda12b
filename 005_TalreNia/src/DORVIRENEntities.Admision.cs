/*
 * Exposes database routines to callers of this Entity Framework 6 context as typed C# methods, and
 * silences the missing-XML-comment warning for the public members until the matching restore at
 * the end. Each method turns every argument into an ObjectParameter, giving the value when one is
 * present and only the CLR type when it is null, so the database receives a typed NULL. One method
 * returns a composable, deferred query over a model function through CreateQuery. The other eleven
 * run stored procedures at once through ExecuteFunction: eight return an int and three return an
 * ObjectResult of nullable decimals. No state is shared between calls beyond the context's own
 * connection.
 */
#pragma warning disable 1591

namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// The DbFunction attribute binds this method to the model function with the same namespace
        /// and name. When the call appears inside a LINQ to Entities expression it is translated to
        /// SQL instead of running as C#. When it is called directly, the body below builds the
        /// query itself.
        /// </summary>
        [DbFunction("DORVIRENEntities", "fnAlumnosHistoricoCantMatDesap")]
        public virtual IQueryable<fnAlumnosHistoricoCantMatDesap_Result> fnAlumnosHistoricoCantMatDesap(Nullable<short> periodoID, Nullable<short> sucursalID, string empresaID)
        {
            // A null periodoID becomes a parameter that carries only the type short, which is sent
            // as a typed NULL rather than being left out. A present value is boxed into the
            // parameter. Every other argument in this file follows the same two-way rule.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The name given here must match @SucursalID in the Entity SQL text on the return
            // line. A mismatch would only show up as a runtime error when the query is built or
            // run.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // String arguments are tested against null rather than with HasValue. An empty string
            // is not null, so it is sent as an empty value, not as NULL; this holds for every
            // string parameter here.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Casting to IObjectContextAdapter reaches the ObjectContext that DbContext wraps,
            // which owns CreateQuery. The Entity SQL text calls the model function with the three
            // named parameters. The returned query is deferred: nothing reaches the database until
            // it is enumerated. Callers can first add Where, OrderBy or Select so that filtering
            // runs on the server.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<fnAlumnosHistoricoCantMatDesap_Result>("[DORVIRENEntities].[fnAlumnosHistoricoCantMatDesap](@PeriodoID, @SucursalID, @EmpresaID)", periodoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a single key. A null periodoID still runs the procedure, with NULL as its only
        /// argument.
        /// </summary>
        public virtual int uspActualizacionProcesosXPeriodoID(Nullable<short> periodoID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The non-generic ExecuteFunction runs the procedure immediately as a command. Its int
            // result is the number of rows affected as reported by the database, not a value the
            // procedure selects or returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspActualizacionProcesosXPeriodoID", periodoIDParameter);
        }
    
        /// <summary>
        /// Returns the rows the procedure produces, with the first column of each row materialized
        /// as a nullable decimal. The command runs when this method is called, but rows are read as
        /// the ObjectResult is enumerated, and it can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAdmisionInsert(Nullable<short> periodoID, string descripcion, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // No trimming or validation happens here. Whitespace-only or empty descriptions reach
            // the procedure unchanged.
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            // fechaInicio and fechaFin are passed independently. Nothing in this method checks
            // that the start precedes the end, so any such rule belongs to the caller or the
            // procedure.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Parameters are passed in the same order as the method's arguments. A caller wanting
            // one value usually reads it with FirstOrDefault. That gives null both when no row
            // comes back and when the column is NULL, so the two cases cannot be told apart from
            // the result alone.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAdmisionInsert", periodoIDParameter, descripcionParameter, fechaInicioParameter, fechaFinParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// All six arguments go to the procedure in a single call. This method does not itself
        /// choose between an insert and an update. Its int result is the affected-row count.
        /// </summary>
        public virtual int uspAdmisionPostulanteInsertUpdate(Nullable<short> admisionID, Nullable<int> postulanteID, Nullable<short> carreraID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            // carreraID and sucursalID are both short. Swapping them at a positional call site
            // would still compile and silently send each value to the wrong parameter.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Runs immediately; the parameter names listed must match those declared for the
            // function import in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAdmisionPostulanteInsertUpdate", admisionIDParameter, postulanteIDParameter, carreraIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike most procedures in this file, this one takes no sucursalID and no user argument.
        /// It carries only three keys and empresaID.
        /// </summary>
        public virtual int uspAdmisionPostulanteUpdateMatricula(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<int> matriculaID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the affected-row count. A call where every key is null still executes,
            // sending NULL for each key.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAdmisionPostulanteUpdateMatricula", alumnoIDParameter, carreraIDParameter, matriculaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same fields as uspAdmisionInsert plus admisionID, and usuarioModID in place of
        /// usuarioAltaID. It returns a row count rather than an ObjectResult.
        /// </summary>
        public virtual int uspAdmisionUpdate(Nullable<short> admisionID, Nullable<short> periodoID, string descripcion, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All eight parameters are sent even when null. A caller that passes null for a field
            // sends NULL for it; this method does not skip the field.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAdmisionUpdate", admisionIDParameter, periodoIDParameter, descripcionParameter, fechaInicioParameter, fechaFinParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// estadoID is a string. A null state is sent as a string-typed NULL, while an empty string
        /// is sent as a value.
        /// </summary>
        public virtual int uspAdmisionUpdateEstado(Nullable<short> admisionID, string estadoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Runs immediately and returns the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAdmisionUpdateEstado", admisionIDParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes one int key. A null agendaDetalleDiaID still executes the procedure, with NULL as
        /// its key.
        /// </summary>
        public virtual int uspAgendaDetalleDetalleDiaDelete(Nullable<int> agendaDetalleDiaID)
        {
            var agendaDetalleDiaIDParameter = agendaDetalleDiaID.HasValue ?
                new ObjectParameter("AgendaDetalleDiaID", agendaDetalleDiaID) :
                new ObjectParameter("AgendaDetalleDiaID", typeof(int));
    
            // Returns the affected-row count reported for this one call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAgendaDetalleDetalleDiaDelete", agendaDetalleDiaIDParameter);
        }
    
        /// <summary>
        /// Takes thirteen arguments. copiarPegar is passed as free text and its meaning is decided
        /// by the procedure. The result, like uspAdmisionInsert's, is read as nullable decimals.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAgendaDetalleDiaCopiarPegar(Nullable<int> agendaDetalleDiaID, Nullable<byte> sesionID, Nullable<System.DateTime> fecha, Nullable<byte> semanaID, Nullable<System.TimeSpan> horaIni, Nullable<System.TimeSpan> horaFin, string copiarPegar, Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<byte> diaID, string empresaID, Nullable<short> sucursalID, Nullable<int> usuarioModID)
        {
            var agendaDetalleDiaIDParameter = agendaDetalleDiaID.HasValue ?
                new ObjectParameter("AgendaDetalleDiaID", agendaDetalleDiaID) :
                new ObjectParameter("AgendaDetalleDiaID", typeof(int));
    
            // SesionID, SemanaID and DiaID are bytes, so the C# signature limits them to 0 through
            // 255 before anything reaches the database.
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("SemanaID", semanaID) :
                new ObjectParameter("SemanaID", typeof(byte));
    
            // TimeSpan values such as TimeSpan.FromHours(8.5), which is 08:30, are passed as they
            // stand. A null hour still carries typeof(TimeSpan), so the NULL keeps a time type.
            var horaIniParameter = horaIni.HasValue ?
                new ObjectParameter("HoraIni", horaIni) :
                new ObjectParameter("HoraIni", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var copiarPegarParameter = copiarPegar != null ?
                new ObjectParameter("CopiarPegar", copiarPegar) :
                new ObjectParameter("CopiarPegar", typeof(string));
    
            // horarioAcaID and grupoFechaID are both short and sit next to each other in the
            // signature. A positional call that swaps them compiles without warning, so named
            // arguments at call sites are the safer form.
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            // Here EmpresaID comes before SucursalID and the user key, while in the admission
            // procedures it comes last. Each method's order mirrors its own ExecuteFunction list
            // below, so the two lists have to change together.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // Runs at once and returns an ObjectResult that can be read only once. For a single
            // value, FirstOrDefault gives null on an empty result or a NULL column.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAgendaDetalleDiaCopiarPegar", agendaDetalleDiaIDParameter, sesionIDParameter, fechaParameter, semanaIDParameter, horaIniParameter, horaFinParameter, copiarPegarParameter, horarioAcaIDParameter, grupoFechaIDParameter, diaIDParameter, empresaIDParameter, sucursalIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Takes nineteen arguments. Several neighbours share a type, such as planEstudiosID and
        /// planEstudiosDetalleID (int), docenteID and temaID (int), and semanaID, diaID and
        /// sesionID (byte), so a reordered positional call still compiles.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAgendaDetalleDiaInsert(Nullable<int> agendaDetalleID, Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<int> planEstudiosID, Nullable<int> planEstudiosDetalleID, Nullable<short> periodoID, Nullable<byte> semanaID, Nullable<byte> diaID, Nullable<byte> sesionID, Nullable<short> aulaID, Nullable<int> docenteID, Nullable<short> materiaID, Nullable<int> temaID, Nullable<System.DateTime> fecha, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, string empresaID, Nullable<short> sucursalID, Nullable<int> usuarioAltaID)
        {
            var agendaDetalleIDParameter = agendaDetalleID.HasValue ?
                new ObjectParameter("AgendaDetalleID", agendaDetalleID) :
                new ObjectParameter("AgendaDetalleID", typeof(int));
    
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter("HorarioAcaID", horarioAcaID) :
                new ObjectParameter("HorarioAcaID", typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter("GrupoFechaID", grupoFechaID) :
                new ObjectParameter("GrupoFechaID", typeof(short));
    
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("SemanaID", semanaID) :
                new ObjectParameter("SemanaID", typeof(byte));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var temaIDParameter = temaID.HasValue ?
                new ObjectParameter("TemaID", temaID) :
                new ObjectParameter("TemaID", typeof(int));
    
            // fecha carries the date, and horaInicio and horaFin carry the times of day as
            // TimeSpan. The method keeps them as three separate parameters rather than combining
            // them.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The parameter list follows the method signature exactly. Adding or moving an
            // argument means updating this list and the function import in the model in the same
            // order and under the same names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAgendaDetalleDiaInsert", agendaDetalleIDParameter, horarioAcaIDParameter, grupoFechaIDParameter, planEstudiosIDParameter, planEstudiosDetalleIDParameter, periodoIDParameter, semanaIDParameter, diaIDParameter, sesionIDParameter, aulaIDParameter, docenteIDParameter, materiaIDParameter, temaIDParameter, fechaParameter, horaInicioParameter, horaFinParameter, empresaIDParameter, sucursalIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// listaAgendaDetalleDiaID is a single string rather than a collection. It is passed
        /// unchanged, so how several keys are separated inside it is set by the procedure. An empty
        /// string is sent as a value, not as NULL.
        /// </summary>
        public virtual int uspAgendaDetalleDiaUpdate(string listaAgendaDetalleDiaID, Nullable<short> aulaID, string referencia, string direccionAula, string observaciones, Nullable<int> usuarioModID, Nullable<int> personaIDMod, Nullable<short> sucursalID, string empresaID)
        {
            var listaAgendaDetalleDiaIDParameter = listaAgendaDetalleDiaID != null ?
                new ObjectParameter("ListaAgendaDetalleDiaID", listaAgendaDetalleDiaID) :
                new ObjectParameter("ListaAgendaDetalleDiaID", typeof(string));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            // referencia, direccionAula and observaciones are each checked separately. Any mix of
            // null and non-null text is allowed and is passed as is.
            var referenciaParameter = referencia != null ?
                new ObjectParameter("Referencia", referencia) :
                new ObjectParameter("Referencia", typeof(string));
    
            var direccionAulaParameter = direccionAula != null ?
                new ObjectParameter("DireccionAula", direccionAula) :
                new ObjectParameter("DireccionAula", typeof(string));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // The method takes both usuarioModID and personaIDMod, two int keys next to each
            // other. Passing one in the other's place compiles silently.
            var personaIDModParameter = personaIDMod.HasValue ?
                new ObjectParameter("PersonaIDMod", personaIDMod) :
                new ObjectParameter("PersonaIDMod", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Runs immediately with all nine parameters and returns the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAgendaDetalleDiaUpdate", listaAgendaDetalleDiaIDParameter, aulaIDParameter, referenciaParameter, direccionAulaParameter, observacionesParameter, usuarioModIDParameter, personaIDModParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes one key, like uspAgendaDetalleDetalleDiaDelete. A null alumnoCarreraDocumentoID
        /// sends an int-typed NULL.
        /// </summary>
        public virtual int uspAlumnoCarreraDocumentoDelete(Nullable<int> alumnoCarreraDocumentoID)
        {
            var alumnoCarreraDocumentoIDParameter = alumnoCarreraDocumentoID.HasValue ?
                new ObjectParameter("AlumnoCarreraDocumentoID", alumnoCarreraDocumentoID) :
                new ObjectParameter("AlumnoCarreraDocumentoID", typeof(int));
    
            // Executes at once and returns the affected-row count reported by the database for
            // this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraDocumentoDelete", alumnoCarreraDocumentoIDParameter);
        }
    }
}

#pragma warning restore 1591
