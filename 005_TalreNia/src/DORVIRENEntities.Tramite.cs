/*
 * Wraps database stored procedures as methods on the entity context. Each method turns its C#
 * arguments into Entity Framework ObjectParameter objects and passes them to
 * ObjectContext.ExecuteFunction under the procedure's name. Every method follows the same two
 * steps: build one named parameter per argument, sending a typed NULL when the argument is null,
 * then run the function import through the context's underlying ObjectContext. The methods
 * returning int give back the affected-row count reported by the provider, while the two returning
 * ObjectResult stream the values the procedure selects. The C# side keeps no state between calls
 * beyond the context itself.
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
        /// Runs uspTramitePlanPagoInsert with seventeen arguments, where paired names such as
        /// turnoIDAnt/turnoIDNue, seccionIDAnt/seccionIDNue and fechaAnterior/fechaNueva pass a
        /// before value and an after value side by side. The int it returns is the provider's
        /// affected-row count, so no generated key comes back to the caller through this method. It
        /// is virtual, so a derived context can override it.
        /// </summary>
        public virtual int uspTramitePlanPagoInsert(Nullable<int> matriculaID, Nullable<int> planPagoID, Nullable<int> tramiteID, Nullable<short> tipoPromedioID, Nullable<byte> turnoIDAnt, Nullable<byte> turnoIDNue, string seccionIDAnt, string seccionIDNue, string motivoRetiroID, Nullable<decimal> montoOriginal, Nullable<decimal> montoDscto, Nullable<decimal> montoNuevo, Nullable<System.DateTime> fechaAnterior, Nullable<System.DateTime> fechaNueva, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // The null branch still creates the parameter, typed with typeof(int) and carrying no
            // value, so every parameter of the function import is supplied even when the caller
            // has nothing for it. For example, matriculaID 42 yields a parameter named matriculaID
            // holding 42, while matriculaID null yields one named matriculaID of type int holding
            // null.
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var tipoPromedioIDParameter = tipoPromedioID.HasValue ?
                new ObjectParameter("tipoPromedioID", tipoPromedioID) :
                new ObjectParameter("tipoPromedioID", typeof(short));
    
            // turnoIDAnt and turnoIDNue are bytes, so only 0 to 255 can reach the procedure. A
            // caller holding an int must cast it, and in an unchecked context a value of 300 wraps
            // to 44 before it ever gets here.
            var turnoIDAntParameter = turnoIDAnt.HasValue ?
                new ObjectParameter("turnoIDAnt", turnoIDAnt) :
                new ObjectParameter("turnoIDAnt", typeof(byte));
    
            var turnoIDNueParameter = turnoIDNue.HasValue ?
                new ObjectParameter("turnoIDNue", turnoIDNue) :
                new ObjectParameter("turnoIDNue", typeof(byte));
    
            // Strings are tested with != null instead of HasValue. An empty string is not null, so
            // "" is sent as a real value and only a null reference becomes a database NULL.
            var seccionIDAntParameter = seccionIDAnt != null ?
                new ObjectParameter("seccionIDAnt", seccionIDAnt) :
                new ObjectParameter("seccionIDAnt", typeof(string));
    
            var seccionIDNueParameter = seccionIDNue != null ?
                new ObjectParameter("seccionIDNue", seccionIDNue) :
                new ObjectParameter("seccionIDNue", typeof(string));
    
            var motivoRetiroIDParameter = motivoRetiroID != null ?
                new ObjectParameter("motivoRetiroID", motivoRetiroID) :
                new ObjectParameter("motivoRetiroID", typeof(string));
    
            // The three amounts are sent independently, and nothing in this method relates
            // montoNuevo to montoOriginal and montoDscto. Any such rule therefore has to be
            // enforced by the procedure or by the caller. A zero amount is a value, not NULL, so
            // 0m and null reach the procedure differently.
            var montoOriginalParameter = montoOriginal.HasValue ?
                new ObjectParameter("montoOriginal", montoOriginal) :
                new ObjectParameter("montoOriginal", typeof(decimal));
    
            var montoDsctoParameter = montoDscto.HasValue ?
                new ObjectParameter("montoDscto", montoDscto) :
                new ObjectParameter("montoDscto", typeof(decimal));
    
            var montoNuevoParameter = montoNuevo.HasValue ?
                new ObjectParameter("montoNuevo", montoNuevo) :
                new ObjectParameter("montoNuevo", typeof(decimal));
    
            // fechaAnterior and fechaNueva travel as full DateTime values with their time of day,
            // so a caller that wants a date only must strip the time itself.
            var fechaAnteriorParameter = fechaAnterior.HasValue ?
                new ObjectParameter("fechaAnterior", fechaAnterior) :
                new ObjectParameter("fechaAnterior", typeof(System.DateTime));
    
            var fechaNuevaParameter = fechaNueva.HasValue ?
                new ObjectParameter("fechaNueva", fechaNueva) :
                new ObjectParameter("fechaNueva", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // sucursalID is a short here and in every other wrapper in this class, which limits
            // branch identifiers to the range -32768 to 32767.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The first argument must match the function import name in the model, and each
            // ObjectParameter name must match that import's parameter name. The method itself
            // checks neither, so a renamed procedure parameter is discovered only when this call
            // fails at runtime.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramitePlanPagoInsert", matriculaIDParameter, planPagoIDParameter, tramiteIDParameter, tipoPromedioIDParameter, turnoIDAntParameter, turnoIDNueParameter, seccionIDAntParameter, seccionIDNueParameter, motivoRetiroIDParameter, montoOriginalParameter, montoDsctoParameter, montoNuevoParameter, fechaAnteriorParameter, fechaNuevaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTramiteReservaInsert with thirteen arguments, including a date range, links to a
        /// plan and an income record, and a reserve amount. The int it returns is the affected-row
        /// count rather than a key. Nothing here checks that fechaInicio precedes fechaFin.
        /// </summary>
        public virtual int uspTramiteReservaInsert(Nullable<int> tramiteID, Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> planPagoID, Nullable<int> ingresoID, Nullable<decimal> montoReserva, string observaciones, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // As in the other wrappers, a missing tramiteID becomes an int-typed parameter with a
            // null value instead of being left out of the call.
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("ingresoID", ingresoID) :
                new ObjectParameter("ingresoID", typeof(int));
    
            // A montoReserva of 0 is sent as the value 0, while null is sent as NULL. The
            // procedure can therefore tell "no amount" from "zero amount" only if the caller keeps
            // the two apart.
            var montoReservaParameter = montoReserva.HasValue ?
                new ObjectParameter("montoReserva", montoReserva) :
                new ObjectParameter("montoReserva", typeof(decimal));
    
            // observaciones is free text passed through unchanged. Any length limit comes from the
            // procedure's parameter definition, not from this method.
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("observaciones", observaciones) :
                new ObjectParameter("observaciones", typeof(string));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The same parameter objects are passed in the declared order, and the non-generic
            // ExecuteFunction returns only the provider's row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteReservaInsert", tramiteIDParameter, alumnoIDParameter, carreraIDParameter, fechaInicioParameter, fechaFinParameter, planPagoIDParameter, ingresoIDParameter, montoReservaParameter, observacionesParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the int-returning wrappers, this calls the generic
        /// ExecuteFunction&lt;Nullable&lt;int&gt;&gt; and returns an ObjectResult of nullable ints
        /// selected by the procedure, any of which may be null. An ObjectResult can be enumerated
        /// only once, so a caller needing the value more than once should read it with
        /// FirstOrDefault or ToList. usuarioAltaID is the last argument here but comes before
        /// sucursalID in the other insert wrappers, so positional calls must follow each signature.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspTramiteRevisionInsert(Nullable<int> tramiteID, Nullable<int> personaIDEncargada, string descripcionAnotacion, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var personaIDEncargadaParameter = personaIDEncargada.HasValue ?
                new ObjectParameter("personaIDEncargada", personaIDEncargada) :
                new ObjectParameter("personaIDEncargada", typeof(int));
    
            // A null descripcionAnotacion is sent as a string-typed NULL, while an empty
            // annotation is sent as "".
            var descripcionAnotacionParameter = descripcionAnotacion != null ?
                new ObjectParameter("descripcionAnotacion", descripcionAnotacion) :
                new ObjectParameter("descripcionAnotacion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // The returned ObjectResult holds an open data reader until it is fully enumerated or
            // disposed. It should be consumed or disposed before another command runs on the same
            // connection, unless that connection allows multiple active result sets.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspTramiteRevisionInsert", tramiteIDParameter, personaIDEncargadaParameter, descripcionAnotacionParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTramiteTipoUpdateWeb with a type identifier, a flag and the company identifier,
        /// and returns the affected-row count.
        /// </summary>
        public virtual int uspTramiteTipoUpdateWeb(Nullable<int> tramiteTipoID, Nullable<bool> valorWeb, string empresaID)
        {
            var tramiteTipoIDParameter = tramiteTipoID.HasValue ?
                new ObjectParameter("tramiteTipoID", tramiteTipoID) :
                new ObjectParameter("tramiteTipoID", typeof(int));
    
            // valorWeb is a nullable bool and has three states: true, false, and null. A null is
            // sent as a bool-typed NULL, not as false, so the procedure must decide what NULL
            // means.
            var valorWebParameter = valorWeb.HasValue ?
                new ObjectParameter("valorWeb", valorWeb) :
                new ObjectParameter("valorWeb", typeof(bool));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Because the result is a row count, a caller can compare it with zero to learn
            // whether any row was touched. This is only reliable if the provider reports counts
            // for this procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteTipoUpdateWeb", tramiteTipoIDParameter, valorWebParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTramiteUpdate with eight arguments. It records the editing user in usuarioModID
        /// instead of usuarioAltaID, and it takes no sucursalID, unlike the insert and status
        /// wrappers.
        /// </summary>
        public virtual int uspTramiteUpdate(Nullable<int> tramiteID, string tipoDocumentoID, string motivoID, Nullable<System.DateTime> fechaTramite, string observacion, Nullable<int> personalIDAprobatoria, Nullable<int> usuarioModID, string empresaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            // tipoDocumentoID and motivoID are strings, so their codes pass through exactly as
            // given, including an empty string.
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("tipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("tipoDocumentoID", typeof(string));
    
            var motivoIDParameter = motivoID != null ?
                new ObjectParameter("motivoID", motivoID) :
                new ObjectParameter("motivoID", typeof(string));
    
            // A null fechaTramite is sent as a DateTime-typed NULL. Whether that clears the stored
            // date or keeps it is decided by the procedure, not here.
            var fechaTramiteParameter = fechaTramite.HasValue ?
                new ObjectParameter("fechaTramite", fechaTramite) :
                new ObjectParameter("fechaTramite", typeof(System.DateTime));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            var personalIDAprobatoriaParameter = personalIDAprobatoria.HasValue ?
                new ObjectParameter("personalIDAprobatoria", personalIDAprobatoria) :
                new ObjectParameter("personalIDAprobatoria", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Returns the affected-row count from uspTramiteUpdate. A count of zero is returned as
            // a value and does not raise an exception in this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteUpdate", tramiteIDParameter, tipoDocumentoIDParameter, motivoIDParameter, fechaTramiteParameter, observacionParameter, personalIDAprobatoriaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTramiteUpdateEstado with eight arguments, including both tramiteID and
        /// matriculaID plus the approving person and an approval string. It returns the
        /// affected-row count.
        /// </summary>
        public virtual int uspTramiteUpdateEstado(Nullable<int> tramiteID, Nullable<int> matriculaID, string observacionGeneral, Nullable<int> personaIDAprobacion, string aprobadoDenegado, Nullable<short> sucursalID, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));
    
            var observacionGeneralParameter = observacionGeneral != null ?
                new ObjectParameter("observacionGeneral", observacionGeneral) :
                new ObjectParameter("observacionGeneral", typeof(string));
    
            var personaIDAprobacionParameter = personaIDAprobacion.HasValue ?
                new ObjectParameter("personaIDAprobacion", personaIDAprobacion) :
                new ObjectParameter("personaIDAprobacion", typeof(int));
    
            // aprobadoDenegado is passed as an arbitrary string. This method does not restrict it
            // to any set of codes, so an unexpected value reaches the procedure unchanged.
            var aprobadoDenegadoParameter = aprobadoDenegado != null ?
                new ObjectParameter("aprobadoDenegado", aprobadoDenegado) :
                new ObjectParameter("aprobadoDenegado", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The parameters go to uspTramiteUpdateEstado in declared order, and the provider's
            // row count comes back to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteUpdateEstado", tramiteIDParameter, matriculaIDParameter, observacionGeneralParameter, personaIDAprobacionParameter, aprobadoDenegadoParameter, sucursalIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTramiteUpdatePlanPagoAlumno with a plan identifier, a user identifier and the
        /// company identifier, and returns the affected-row count.
        /// </summary>
        public virtual int uspTramiteUpdatePlanPagoAlumno(Nullable<int> planPagoID, Nullable<int> usuarioID, string empresaID)
        {
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter("usuarioID", usuarioID) :
                new ObjectParameter("usuarioID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Any of the three arguments may be null and will reach the procedure as a typed NULL.
            // How a missing planPagoID is handled is left to the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteUpdatePlanPagoAlumno", planPagoIDParameter, usuarioIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTurnoInsert with a name, a start and end time, a branch and a company, and
        /// returns only the affected-row count. The new shift's identifier is therefore not handed
        /// back to the caller.
        /// </summary>
        public virtual int uspTurnoInsert(string nombreTurno, Nullable<System.DateTime> horaInicio, Nullable<System.DateTime> horaFin, Nullable<short> sucursalID, string empresaID)
        {
            var nombreTurnoParameter = nombreTurno != null ?
                new ObjectParameter("nombreTurno", nombreTurno) :
                new ObjectParameter("nombreTurno", typeof(string));
    
            // horaInicio and horaFin are full DateTime values, so the date part travels with the
            // hour. Nothing here checks that horaInicio is earlier than horaFin.
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("horaInicio", horaInicio) :
                new ObjectParameter("horaInicio", typeof(System.DateTime));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("horaFin", horaFin) :
                new ObjectParameter("horaFin", typeof(System.DateTime));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Five parameters are passed, and no sucursalID-style audit user is sent for this
            // insert.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTurnoInsert", nombreTurnoParameter, horaInicioParameter, horaFinParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTurnoUpdate with six arguments and returns the affected-row count. It has no
        /// sucursalID parameter, so the row is identified by turnoID and empresaID as far as this
        /// method shows.
        /// </summary>
        public virtual int uspTurnoUpdate(Nullable<byte> turnoID, string nombreTurno, Nullable<System.DateTime> horaInicio, Nullable<System.DateTime> horaFin, string estadoID, string empresaID)
        {
            // turnoID is a byte, so only shifts numbered 0 to 255 can be updated through this
            // method, even if the store allows larger identifiers.
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            var nombreTurnoParameter = nombreTurno != null ?
                new ObjectParameter("nombreTurno", nombreTurno) :
                new ObjectParameter("nombreTurno", typeof(string));
    
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("horaInicio", horaInicio) :
                new ObjectParameter("horaInicio", typeof(System.DateTime));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("horaFin", horaFin) :
                new ObjectParameter("horaFin", typeof(System.DateTime));
    
            // estadoID is passed as a plain string without validation; null becomes a string-typed
            // NULL.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTurnoUpdate", turnoIDParameter, nombreTurnoParameter, horaInicioParameter, horaFinParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspAgendaDetalleInsert and, like the revision wrapper, returns an ObjectResult
        /// instead of a row count. Here it holds nullable decimals selected by the procedure.
        /// Enumerate it once, and dispose it or read it fully before running another command on the
        /// same connection.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAgendaDetalleInsert(Nullable<int> agendaID, Nullable<byte> semanaID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<byte> cantHoras, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var agendaIDParameter = agendaID.HasValue ?
                new ObjectParameter("agendaID", agendaID) :
                new ObjectParameter("agendaID", typeof(int));
    
            // semanaID and cantHoras are bytes, so each is limited to 0 to 255. For example, a
            // count of 256 hours cannot be represented and would wrap to 0 under an unchecked cast
            // by the caller.
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter("semanaID", semanaID) :
                new ObjectParameter("semanaID", typeof(byte));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var cantHorasParameter = cantHoras.HasValue ?
                new ObjectParameter("cantHoras", cantHoras) :
                new ObjectParameter("cantHoras", typeof(byte));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // The generic ExecuteFunction<Nullable<decimal>> maps each selected value to a
            // nullable decimal. A procedure returning a column of another type would fail during
            // enumeration rather than at this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAgendaDetalleInsert", agendaIDParameter, semanaIDParameter, fechaInicioParameter, fechaFinParameter, cantHorasParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    }
}
