/*
 * Exposes stored procedures as typed methods on the Entity Framework DbContext, so callers run
 * them through ordinary C# calls instead of raw SQL. Every method follows the same path. Each
 * argument becomes an ObjectParameter that carries either its value or, when the argument is null,
 * only its CLR type, so the database receives NULL. The set is then handed to
 * ObjectContext.ExecuteFunction under the procedure's name. The methods share no state beyond the
 * context and its connection, and none calls another, so callers set the order. Methods returning
 * int give the provider's affected-row count; the two returning ObjectResult stream the
 * procedure's single result column.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Calls uspPlanEstudiosUpdateGeneral with fifteen arguments and returns the affected-row
        /// count from ExecuteFunction. Being virtual, a derived context can override it, for
        /// example to stub the database call in tests.
        /// </summary>
        public virtual int uspPlanEstudiosUpdateGeneral(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<System.DateTime> fechaTopeIns, Nullable<short> cantHoras, Nullable<short> cantModulos, Nullable<short> cantTiempo, string tipoTiempo, Nullable<short> cantidadAlumnos, string aliasSeccion, Nullable<int> usuarioModID, string empresaID)
        {
            // A null periodoID still yields a parameter, typed as short with no value, so the
            // procedure sees NULL rather than a missing argument; periodoID = 7 instead yields a
            // parameter whose Value is 7.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            // carreraID is a short, so the C# type alone limits it to -32768..32767 before it
            // reaches the database.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            // semestreID is a byte, so the C# type bounds it to 0..255; a value like 300 cannot be
            // passed as a plain int argument.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            // Dates pass through unchanged, time part included; a null fechaInicio becomes a
            // DateTime-typed NULL rather than a default date such as DateTime.MinValue.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var fechaTopeInsParameter = fechaTopeIns.HasValue ?
                new ObjectParameter("fechaTopeIns", fechaTopeIns) :
                new ObjectParameter("fechaTopeIns", typeof(System.DateTime));
    
            // cantHoras, cantModulos and cantTiempo are each sent as given; this method checks
            // none of them against the others or against zero.
            var cantHorasParameter = cantHoras.HasValue ?
                new ObjectParameter("cantHoras", cantHoras) :
                new ObjectParameter("cantHoras", typeof(short));
    
            var cantModulosParameter = cantModulos.HasValue ?
                new ObjectParameter("cantModulos", cantModulos) :
                new ObjectParameter("cantModulos", typeof(short));
    
            var cantTiempoParameter = cantTiempo.HasValue ?
                new ObjectParameter("cantTiempo", cantTiempo) :
                new ObjectParameter("cantTiempo", typeof(short));
    
            // Strings are tested only against null, so an empty tipoTiempo is sent as an empty
            // string, not as NULL; a caller that wants NULL must pass null.
            var tipoTiempoParameter = tipoTiempo != null ?
                new ObjectParameter("tipoTiempo", tipoTiempo) :
                new ObjectParameter("tipoTiempo", typeof(string));
    
            var cantidadAlumnosParameter = cantidadAlumnos.HasValue ?
                new ObjectParameter("cantidadAlumnos", cantidadAlumnos) :
                new ObjectParameter("cantidadAlumnos", typeof(short));
    
            var aliasSeccionParameter = aliasSeccion != null ?
                new ObjectParameter("aliasSeccion", aliasSeccion) :
                new ObjectParameter("aliasSeccion", typeof(string));
    
            // usuarioModID is an int like the other IDs here; a null one is sent as an int-typed
            // NULL, not as 0.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            // empresaID follows the same string rule and is passed last in each of the five
            // procedures here that take it.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The cast through IObjectContextAdapter reaches the underlying ObjectContext, which
            // DbContext does not expose directly. The string must name a function import in the
            // model, and each ObjectParameter name must match a parameter that import declares;
            // both are checked only when the call runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosUpdateGeneral", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, fechaInicioParameter, fechaFinParameter, fechaTopeInsParameter, cantHorasParameter, cantModulosParameter, cantTiempoParameter, tipoTiempoParameter, cantidadAlumnosParameter, aliasSeccionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoDelete with planPagoID and usuarioID and returns the affected-row
        /// count; a null planPagoID is still sent, as an int-typed NULL.
        /// </summary>
        public virtual int uspPlanPagoAlumnoDelete(Nullable<int> planPagoID, Nullable<int> usuarioID)
        {
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter("usuarioID", usuarioID) :
                new ObjectParameter("usuarioID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoDelete", planPagoIDParameter, usuarioIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoDeudaUpdate and, unlike the int-returning wrappers, returns the
        /// procedure's result set read as nullable ints, one element per returned row. The
        /// ObjectResult can be enumerated only once. FirstOrDefault() yields null both when no row
        /// comes back and when the row's value is NULL, so those two cases look the same to the
        /// caller.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspPlanPagoAlumnoDeudaUpdate(Nullable<int> alumnoID, Nullable<int> matriculaID, Nullable<int> ingresoDetalleID, Nullable<int> planPagoID, Nullable<int> declaracionPagoID, string tipoCobranzaID, Nullable<short> tasaID, Nullable<byte> nroCuota, string descripcion, Nullable<short> cantidad, Nullable<decimal> montoAPagar, Nullable<decimal> montoPagado, string descripcionPago, Nullable<int> usuarioID, Nullable<short> sucursalID, string empresaID)
        {
            // alumnoID, matriculaID, ingresoDetalleID, planPagoID and declaracionPagoID are all
            // independent nullable ints; this method passes any mix of nulls through without
            // checking that at least one is set.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));
    
            var ingresoDetalleIDParameter = ingresoDetalleID.HasValue ?
                new ObjectParameter("ingresoDetalleID", ingresoDetalleID) :
                new ObjectParameter("ingresoDetalleID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var declaracionPagoIDParameter = declaracionPagoID.HasValue ?
                new ObjectParameter("declaracionPagoID", declaracionPagoID) :
                new ObjectParameter("declaracionPagoID", typeof(int));
    
            // tipoCobranzaID is a string, so an empty value is sent as an empty string; only null
            // becomes NULL.
            var tipoCobranzaIDParameter = tipoCobranzaID != null ?
                new ObjectParameter("tipoCobranzaID", tipoCobranzaID) :
                new ObjectParameter("tipoCobranzaID", typeof(string));
    
            var tasaIDParameter = tasaID.HasValue ?
                new ObjectParameter("tasaID", tasaID) :
                new ObjectParameter("tasaID", typeof(short));
    
            // nroCuota is a byte, bounding it to 0..255 in C#; a null becomes a byte-typed NULL.
            var nroCuotaParameter = nroCuota.HasValue ?
                new ObjectParameter("nroCuota", nroCuota) :
                new ObjectParameter("nroCuota", typeof(byte));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("descripcion", descripcion) :
                new ObjectParameter("descripcion", typeof(string));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(short));
    
            // montoAPagar and montoPagado are decimals, so an amount such as 150.75 keeps exact
            // cents instead of a binary floating-point approximation.
            var montoAPagarParameter = montoAPagar.HasValue ?
                new ObjectParameter("montoAPagar", montoAPagar) :
                new ObjectParameter("montoAPagar", typeof(decimal));
    
            var montoPagadoParameter = montoPagado.HasValue ?
                new ObjectParameter("montoPagado", montoPagado) :
                new ObjectParameter("montoPagado", typeof(decimal));
    
            var descripcionPagoParameter = descripcionPago != null ?
                new ObjectParameter("descripcionPago", descripcionPago) :
                new ObjectParameter("descripcionPago", typeof(string));
    
            // usuarioID and sucursalID, like every other argument, are wrapped whether or not they
            // hold a value, so the procedure always receives all sixteen parameters.
            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter("usuarioID", usuarioID) :
                new ObjectParameter("usuarioID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // ExecuteFunction<Nullable<int>> maps the single scalar column of each row to int?, so
            // a NULL in that column arrives as null rather than throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspPlanPagoAlumnoDeudaUpdate", alumnoIDParameter, matriculaIDParameter, ingresoDetalleIDParameter, planPagoIDParameter, declaracionPagoIDParameter, tipoCobranzaIDParameter, tasaIDParameter, nroCuotaParameter, descripcionParameter, cantidadParameter, montoAPagarParameter, montoPagadoParameter, descripcionPagoParameter, usuarioIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoInsert and returns its result set as nullable decimals. A caller
        /// needing an int must convert: (int)result.First().Value turns 42m into 42, and .Value
        /// throws InvalidOperationException when the element is null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPlanPagoAlumnoInsert(Nullable<int> matriculaID, string tipoPagoID, string descripcionPago, Nullable<int> alumnoID, Nullable<byte> nroCuota, Nullable<System.DateTime> fechaVencimiento, Nullable<decimal> montoCuota, Nullable<decimal> saldoCuota, Nullable<short> tasaID, Nullable<byte> mesID, Nullable<int> usuarioAltaID, string observacion, Nullable<short> sucursalID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));
    
            // tipoPagoID and descripcionPago are strings sent as given; an empty string stays
            // empty and is not turned into NULL.
            var tipoPagoIDParameter = tipoPagoID != null ?
                new ObjectParameter("tipoPagoID", tipoPagoID) :
                new ObjectParameter("tipoPagoID", typeof(string));
    
            var descripcionPagoParameter = descripcionPago != null ?
                new ObjectParameter("descripcionPago", descripcionPago) :
                new ObjectParameter("descripcionPago", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var nroCuotaParameter = nroCuota.HasValue ?
                new ObjectParameter("nroCuota", nroCuota) :
                new ObjectParameter("nroCuota", typeof(byte));
    
            // fechaVencimiento keeps its full DateTime value; a null one becomes a DateTime-typed
            // NULL.
            var fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("fechaVencimiento", fechaVencimiento) :
                new ObjectParameter("fechaVencimiento", typeof(System.DateTime));
    
            // montoCuota and saldoCuota are each sent as given, and this method checks neither
            // against the other, so any relation between them is not enforced here.
            var montoCuotaParameter = montoCuota.HasValue ?
                new ObjectParameter("montoCuota", montoCuota) :
                new ObjectParameter("montoCuota", typeof(decimal));
    
            var saldoCuotaParameter = saldoCuota.HasValue ?
                new ObjectParameter("saldoCuota", saldoCuota) :
                new ObjectParameter("saldoCuota", typeof(decimal));
    
            var tasaIDParameter = tasaID.HasValue ?
                new ObjectParameter("tasaID", tasaID) :
                new ObjectParameter("tasaID", typeof(short));
    
            // mesID is a byte like nroCuota; the wrapper does not limit it further, so any value
            // up to 255 reaches the procedure.
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("mesID", mesID) :
                new ObjectParameter("mesID", typeof(byte));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // observacion follows the string rule: an empty string is sent as is, and only null
            // becomes NULL.
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Returns the ObjectResult without enumerating it. The command has already run, but
            // rows are read only as the caller iterates, and the reader stays open until
            // enumeration ends or the result is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPlanPagoAlumnoInsert", matriculaIDParameter, tipoPagoIDParameter, descripcionPagoParameter, alumnoIDParameter, nroCuotaParameter, fechaVencimientoParameter, montoCuotaParameter, saldoCuotaParameter, tasaIDParameter, mesIDParameter, usuarioAltaIDParameter, observacionParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoLog with planPagoID, accionID and usuarioID and returns the
        /// affected-row count; an empty accionID is sent as an empty string, and only null becomes
        /// NULL.
        /// </summary>
        public virtual int uspPlanPagoAlumnoLog(Nullable<int> planPagoID, string accionID, Nullable<int> usuarioID)
        {
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var accionIDParameter = accionID != null ?
                new ObjectParameter("accionID", accionID) :
                new ObjectParameter("accionID", typeof(string));
    
            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter("usuarioID", usuarioID) :
                new ObjectParameter("usuarioID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoLog", planPagoIDParameter, accionIDParameter, usuarioIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoMontoFechaUpdate with ten arguments and returns the affected-row
        /// count. montoNuevo, saldoNuevo and fechaNueva are each optional at this layer, so passing
        /// null for one sends NULL for it while the others keep their values.
        /// </summary>
        public virtual int uspPlanPagoAlumnoMontoFechaUpdate(Nullable<int> planPagoID, Nullable<decimal> montoNuevo, Nullable<decimal> saldoNuevo, Nullable<System.DateTime> fechaNueva, Nullable<byte> mesID, string estadoID, string observacion, string motivoID, Nullable<int> usuarioModID, string empresaID)
        {
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var montoNuevoParameter = montoNuevo.HasValue ?
                new ObjectParameter("montoNuevo", montoNuevo) :
                new ObjectParameter("montoNuevo", typeof(decimal));
    
            var saldoNuevoParameter = saldoNuevo.HasValue ?
                new ObjectParameter("saldoNuevo", saldoNuevo) :
                new ObjectParameter("saldoNuevo", typeof(decimal));
    
            // fechaNueva is sent unchanged; a null becomes a DateTime-typed NULL, not
            // DateTime.MinValue.
            var fechaNuevaParameter = fechaNueva.HasValue ?
                new ObjectParameter("fechaNueva", fechaNueva) :
                new ObjectParameter("fechaNueva", typeof(System.DateTime));
    
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("mesID", mesID) :
                new ObjectParameter("mesID", typeof(byte));
    
            // estadoID and motivoID are strings sent as given; nothing here limits them to any set
            // of codes.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            var motivoIDParameter = motivoID != null ?
                new ObjectParameter("motivoID", motivoID) :
                new ObjectParameter("motivoID", typeof(string));
    
            // usuarioModID is sent as an int-typed NULL when absent, so it is never replaced by 0.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoMontoFechaUpdate", planPagoIDParameter, montoNuevoParameter, saldoNuevoParameter, fechaNuevaParameter, mesIDParameter, estadoIDParameter, observacionParameter, motivoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlanPagoAlumnoUpdate with fourteen arguments and returns the affected-row
        /// count. It takes the same row fields as uspPlanPagoAlumnoInsert plus planPagoID and
        /// estadoID, with usuarioModID in place of usuarioAltaID and without matriculaID or
        /// sucursalID.
        /// </summary>
        public virtual int uspPlanPagoAlumnoUpdate(Nullable<int> planPagoID, Nullable<int> alumnoID, string tipoPagoID, string descripcionPago, Nullable<byte> nroCuota, Nullable<System.DateTime> fechaVencimiento, Nullable<decimal> montoCuota, Nullable<decimal> saldoCuota, string estadoID, Nullable<short> tasaID, Nullable<byte> mesID, Nullable<int> usuarioModID, string observacion, string empresaID)
        {
            // planPagoID comes first, matching its position in the argument list handed to
            // ExecuteFunction below.
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("planPagoID", planPagoID) :
                new ObjectParameter("planPagoID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var tipoPagoIDParameter = tipoPagoID != null ?
                new ObjectParameter("tipoPagoID", tipoPagoID) :
                new ObjectParameter("tipoPagoID", typeof(string));
    
            var descripcionPagoParameter = descripcionPago != null ?
                new ObjectParameter("descripcionPago", descripcionPago) :
                new ObjectParameter("descripcionPago", typeof(string));
    
            var nroCuotaParameter = nroCuota.HasValue ?
                new ObjectParameter("nroCuota", nroCuota) :
                new ObjectParameter("nroCuota", typeof(byte));
    
            var fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("fechaVencimiento", fechaVencimiento) :
                new ObjectParameter("fechaVencimiento", typeof(System.DateTime));
    
            var montoCuotaParameter = montoCuota.HasValue ?
                new ObjectParameter("montoCuota", montoCuota) :
                new ObjectParameter("montoCuota", typeof(decimal));
    
            var saldoCuotaParameter = saldoCuota.HasValue ?
                new ObjectParameter("saldoCuota", saldoCuota) :
                new ObjectParameter("saldoCuota", typeof(decimal));
    
            // Only this method and uspPlanPagoAlumnoMontoFechaUpdate send estadoID; passing null
            // sends NULL.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var tasaIDParameter = tasaID.HasValue ?
                new ObjectParameter("tasaID", tasaID) :
                new ObjectParameter("tasaID", typeof(short));
    
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("mesID", mesID) :
                new ObjectParameter("mesID", typeof(byte));
    
            // usuarioModID and observacion follow the same rules as elsewhere: a null int becomes
            // an int-typed NULL, and only a null string becomes NULL.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            // empresaID is the last of the fourteen parameters passed below, as in the other
            // update wrappers.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoUpdate", planPagoIDParameter, alumnoIDParameter, tipoPagoIDParameter, descripcionPagoParameter, nroCuotaParameter, fechaVencimientoParameter, montoCuotaParameter, saldoCuotaParameter, estadoIDParameter, tasaIDParameter, mesIDParameter, usuarioModIDParameter, observacionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlantillaPagoDelete with a single plantillaID and returns the affected-row
        /// count; a null plantillaID is still sent, as an int-typed NULL.
        /// </summary>
        public virtual int uspPlantillaPagoDelete(Nullable<int> plantillaID)
        {
            var plantillaIDParameter = plantillaID.HasValue ?
                new ObjectParameter("plantillaID", plantillaID) :
                new ObjectParameter("plantillaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlantillaPagoDelete", plantillaIDParameter);
        }
    
        /// <summary>
        /// Calls uspPlantillaPagoDetalleDelete with plantillaDetalleID. It is independent of
        /// uspPlantillaPagoDelete, and nothing here calls one before the other, so the caller
        /// decides whether both run and in which order.
        /// </summary>
        public virtual int uspPlantillaPagoDetalleDelete(Nullable<int> plantillaDetalleID)
        {
            var plantillaDetalleIDParameter = plantillaDetalleID.HasValue ?
                new ObjectParameter("plantillaDetalleID", plantillaDetalleID) :
                new ObjectParameter("plantillaDetalleID", typeof(int));
    
            // As with every wrapper here, a rename of the import or of plantillaDetalleID in the
            // model must be mirrored in these strings, because they are resolved only when
            // ExecuteFunction runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlantillaPagoDetalleDelete", plantillaDetalleIDParameter);
        }
    }
}
