/*
 * Exposes stored procedures of the database model as typed methods on the context, one method per
 * procedure, with no state of their own beyond the context they run on. Every method follows the
 * same path. Each argument becomes an ObjectParameter, holding its value when one is present and
 * left as a typed empty parameter when the argument is null. All of them then go, with the
 * function name, to ExecuteFunction on the ObjectContext beneath this DbContext. The returned
 * ObjectResult streams rows, so callers must enumerate it only once and before the context is
 * disposed. Every method takes empresaID as its last argument.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Takes five optional filters, and any of them may be null. A null argument is not
        /// dropped: it is still sent, as a database NULL, so the procedure always receives all
        /// five. The method is virtual, so a derived context can override it without reaching the
        /// database.
        /// </summary>
        public virtual ObjectResult<uspGetDocumentosGenerados_Result> uspGetDocumentosGenerados(Nullable<short> fondoID, string tipoRegistroID, Nullable<short> cajaID, Nullable<short> tipoDocumentoID, string empresaID)
        {
            // The HasValue test picks the constructor. With a value, ObjectParameter takes that
            // value and infers its type. With null, the typeof(short) overload creates a parameter
            // whose type is known but whose value is empty, and it reaches the procedure as NULL.
            // For example, fondoID = 3 sends 3, while fondoID = null sends a short-typed NULL.
            var fondoIDParameter = fondoID.HasValue ?
                new ObjectParameter(b.ae(1490784129), fondoID) :
                new ObjectParameter(b.ae(1490784129), typeof(short));

            // Reference-type arguments are tested against null instead of HasValue. An empty
            // string is not null, so it is sent as a value rather than as NULL.
            var tipoRegistroIDParameter = tipoRegistroID != null ?
                new ObjectParameter(b.ae(1490780617), tipoRegistroID) :
                new ObjectParameter(b.ae(1490780617), typeof(string));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter(b.ae(1490773745), cajaID) :
                new ObjectParameter(b.ae(1490773745), typeof(short));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter(b.ae(1490749273), tipoDocumentoID) :
                new ObjectParameter(b.ae(1490749273), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // The cast is needed because DbContext implements IObjectContextAdapter explicitly.
            // The value returned by the b.ae call is used as the function name, and the parameters
            // follow the order in which the method declares its arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDocumentosGenerados_Result>(b.ae(1490780642), fondoIDParameter, tipoRegistroIDParameter, cajaIDParameter, tipoDocumentoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Returns one nullable int per row rather than a complex type, so results are read as
        /// plain int? values. The six arguments mix an int, a short and four strings, and each is
        /// sent as NULL when absent.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetDuplicidadDocumento(Nullable<int> personaID, string serieDoc, string numeroDoc, Nullable<short> tipoDocumentoID, string tipoIngresoEgreso, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter(b.ae(1490755419), personaID) :
                new ObjectParameter(b.ae(1490755419), typeof(int));

            var serieDocParameter = serieDoc != null ?
                new ObjectParameter(b.ae(1490770998), serieDoc) :
                new ObjectParameter(b.ae(1490770998), typeof(string));

            var numeroDocParameter = numeroDoc != null ?
                new ObjectParameter(b.ae(1490770977), numeroDoc) :
                new ObjectParameter(b.ae(1490770977), typeof(string));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter(b.ae(1490749273), tipoDocumentoID) :
                new ObjectParameter(b.ae(1490749273), typeof(short));

            var tipoIngresoEgresoParameter = tipoIngresoEgreso != null ?
                new ObjectParameter(b.ae(1490780674), tipoIngresoEgreso) :
                new ObjectParameter(b.ae(1490780674), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // numeroDoc is a string here, while uspGetEgresoXDocumento sends a parameter under the
            // same key as an int. Each method fixes its own types.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>(b.ae(1490780730), personaIDParameter, serieDocParameter, numeroDocParameter, tipoDocumentoIDParameter, tipoIngresoEgresoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Looks up rows by a single nullable int key plus empresaID. When egresoID is null, the
        /// procedure receives NULL for it, not zero.
        /// </summary>
        public virtual ObjectResult<uspGetEgreso_Result> uspGetEgreso(Nullable<int> egresoID, string empresaID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter(b.ae(1490775716), egresoID) :
                new ObjectParameter(b.ae(1490775716), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // Rows come back as uspGetEgreso_Result objects, which EF builds from the procedure's
            // result columns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEgreso_Result>(b.ae(1490780762), egresoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The widest egress query, with twelve filters, any of which may be null. A caller passes
        /// only the filters it wants and leaves the rest as NULL.
        /// </summary>
        public virtual ObjectResult<uspGetEgresosDetallados_Result> uspGetEgresosDetallados(string tipoFondoID, Nullable<DateTime> fechaInicio, Nullable<DateTime> fechaFin, Nullable<short> tipoDocumento, Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<short> medioPago, string monedaID, string estadoID, string filtroFecha, Nullable<int> solicitudID, string empresaID)
        {
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter(b.ae(1490783597), tipoFondoID) :
                new ObjectParameter(b.ae(1490783597), typeof(string));

            // The full DateTime is sent, time of day included, with no rounding or range check
            // here. A fechaFin earlier than fechaInicio is passed through unchanged.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter(b.ae(1490749687), fechaInicio) :
                new ObjectParameter(b.ae(1490749687), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            var tipoDocumentoParameter = tipoDocumento.HasValue ?
                new ObjectParameter(b.ae(1490773092), tipoDocumento) :
                new ObjectParameter(b.ae(1490773092), typeof(short));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter(b.ae(1490773745), cajaID) :
                new ObjectParameter(b.ae(1490773745), typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var medioPagoParameter = medioPago.HasValue ?
                new ObjectParameter(b.ae(1490780745), medioPago) :
                new ObjectParameter(b.ae(1490780745), typeof(short));

            var monedaIDParameter = monedaID != null ?
                new ObjectParameter(b.ae(1490770574), monedaID) :
                new ObjectParameter(b.ae(1490770574), typeof(string));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter(b.ae(1490749975), estadoID) :
                new ObjectParameter(b.ae(1490749975), typeof(string));

            // filtroFecha is a free string passed as-is. No validation happens here, so an unknown
            // value reaches the procedure unchanged.
            var filtroFechaParameter = filtroFecha != null ?
                new ObjectParameter(b.ae(1490780793), filtroFecha) :
                new ObjectParameter(b.ae(1490780793), typeof(string));

            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter(b.ae(1490778185), solicitudID) :
                new ObjectParameter(b.ae(1490778185), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // The twelve parameters are passed in the same order as the method's arguments, ending
            // with empresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEgresosDetallados_Result>(b.ae(1490780783), tipoFondoIDParameter, fechaInicioParameter, fechaFinParameter, tipoDocumentoParameter, cajaIDParameter, sucursalIDParameter, medioPagoParameter, monedaIDParameter, estadoIDParameter, filtroFechaParameter, solicitudIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Has the same four-argument shape as uspGetIngresoEgresoElectronico and
        /// uspGetIngresoEgresoElectronicoFechaDoc: an int id, a date range and empresaID, under the
        /// same parameter keys. They differ only in the function they call and the result type.
        /// </summary>
        public virtual ObjectResult<uspGetEgresosFechaDoc_Result> uspGetEgresosFechaDoc(Nullable<int> ingresoEgresoID, Nullable<DateTime> fechaIni, Nullable<DateTime> fechaFin, string empresaID)
        {
            var ingresoEgresoIDParameter = ingresoEgresoID.HasValue ?
                new ObjectParameter(b.ae(1490780809), ingresoEgresoID) :
                new ObjectParameter(b.ae(1490780809), typeof(int));

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter(b.ae(1490752831), fechaIni) :
                new ObjectParameter(b.ae(1490752831), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEgresosFechaDoc_Result>(b.ae(1490780835), ingresoEgresoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// numeroDoc is an int here, so a document number with leading zeros or letters cannot be
        /// passed through this method. serieDoc stays a string.
        /// </summary>
        public virtual ObjectResult<uspGetEgresoXDocumento_Result> uspGetEgresoXDocumento(Nullable<int> proveedorClienteID, string serieDoc, Nullable<int> numeroDoc, string empresaID)
        {
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter(b.ae(1490747934), proveedorClienteID) :
                new ObjectParameter(b.ae(1490747934), typeof(int));

            var serieDocParameter = serieDoc != null ?
                new ObjectParameter(b.ae(1490770998), serieDoc) :
                new ObjectParameter(b.ae(1490770998), typeof(string));

            // Uses the same parameter key as the string numeroDoc in uspGetDuplicidadDocumento,
            // but typed int, so a null sends an int-typed NULL.
            var numeroDocParameter = numeroDoc.HasValue ?
                new ObjectParameter(b.ae(1490770977), numeroDoc) :
                new ObjectParameter(b.ae(1490770977), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEgresoXDocumento_Result>(b.ae(1490780895), proveedorClienteIDParameter, serieDocParameter, numeroDocParameter, empresaIDParameter);
        }

        /// <summary>
        /// Returns an ObjectResult&lt;string&gt; with one string per row. The sequence is empty
        /// when the procedure returns no rows, so reading a first element needs a guard.
        /// </summary>
        public virtual ObjectResult<string> uspGetEstadoCaja(Nullable<short> cajaID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter(b.ae(1490773745), cajaID) :
                new ObjectParameter(b.ae(1490773745), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>(b.ae(1490780920), cajaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes the same arguments and parameter keys as uspGetEstadoCaja. Only the function and
        /// the result shape differ: here each row is a uspGetFechaCaja_Result.
        /// </summary>
        public virtual ObjectResult<uspGetFechaCaja_Result> uspGetFechaCaja(Nullable<short> cajaID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter(b.ae(1490773745), cajaID) :
                new ObjectParameter(b.ae(1490773745), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFechaCaja_Result>(b.ae(1490780947), cajaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes a single short key plus empresaID. A null bancoID is sent as a short-typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetFondoPorBanco_Result> uspGetFondoPorBanco(Nullable<short> bancoID, string empresaID)
        {
            var bancoIDParameter = bancoID.HasValue ?
                new ObjectParameter(b.ae(1490783704), bancoID) :
                new ObjectParameter(b.ae(1490783704), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFondoPorBanco_Result>(b.ae(1490780933), bancoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Both arguments are strings, so neither null check involves HasValue, and empty strings
        /// pass through as values.
        /// </summary>
        public virtual ObjectResult<uspGetFondoPorTipo_Result> uspGetFondoPorTipo(string tipoFondoID, string empresaID)
        {
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter(b.ae(1490783597), tipoFondoID) :
                new ObjectParameter(b.ae(1490783597), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFondoPorTipo_Result>(b.ae(1490780963), tipoFondoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// proveedorClienteID is a short here, though uspGetEgresoXDocumento takes it as an int
        /// under the same parameter key. An id above 32767 must be narrowed before it can be passed
        /// to this method.
        /// </summary>
        public virtual ObjectResult<uspGetGastosXCuentas_Result> uspGetGastosXCuentas(Nullable<short> proveedorClienteID, Nullable<DateTime> fechaIni, Nullable<DateTime> fechaFin, string listaCuentas, string empresaID)
        {
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter(b.ae(1490747934), proveedorClienteID) :
                new ObjectParameter(b.ae(1490747934), typeof(short));

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter(b.ae(1490752831), fechaIni) :
                new ObjectParameter(b.ae(1490752831), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            // listaCuentas is a single string. No splitting or joining happens here, so the caller
            // must pack any list of accounts into it.
            var listaCuentasParameter = listaCuentas != null ?
                new ObjectParameter(b.ae(1490781016), listaCuentas) :
                new ObjectParameter(b.ae(1490781016), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetGastosXCuentas_Result>(b.ae(1490781007), proveedorClienteIDParameter, fechaIniParameter, fechaFinParameter, listaCuentasParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes three arguments: an int id, a string type and empresaID. Each is sent as NULL when
        /// absent.
        /// </summary>
        public virtual ObjectResult<uspGetIngreso_Result> uspGetIngreso(Nullable<int> ingresoID, string tipoIngresoID, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter(b.ae(1490770276), ingresoID) :
                new ObjectParameter(b.ae(1490770276), typeof(int));

            var tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter(b.ae(1490748818), tipoIngresoID) :
                new ObjectParameter(b.ae(1490748818), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIngreso_Result>(b.ae(1490781034), ingresoIDParameter, tipoIngresoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Shares its parameter keys with uspGetIngresoEgresoElectronicoFechaDoc and differs only
        /// in the function called and the row type.
        /// </summary>
        public virtual ObjectResult<uspGetIngresoEgresoElectronico_Result> uspGetIngresoEgresoElectronico(Nullable<int> ingresoEgresoID, Nullable<DateTime> fechaIni, Nullable<DateTime> fechaFin, string empresaID)
        {
            var ingresoEgresoIDParameter = ingresoEgresoID.HasValue ?
                new ObjectParameter(b.ae(1490780809), ingresoEgresoID) :
                new ObjectParameter(b.ae(1490780809), typeof(int));

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter(b.ae(1490752831), fechaIni) :
                new ObjectParameter(b.ae(1490752831), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIngresoEgresoElectronico_Result>(b.ae(1490781086), ingresoEgresoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends the same four parameters as uspGetIngresoEgresoElectronico. A caller switching
        /// between the two changes only which function runs and which result type it reads.
        /// </summary>
        public virtual ObjectResult<uspGetIngresoEgresoElectronicoFechaDoc_Result> uspGetIngresoEgresoElectronicoFechaDoc(Nullable<int> ingresoEgresoID, Nullable<DateTime> fechaIni, Nullable<DateTime> fechaFin, string empresaID)
        {
            var ingresoEgresoIDParameter = ingresoEgresoID.HasValue ?
                new ObjectParameter(b.ae(1490780809), ingresoEgresoID) :
                new ObjectParameter(b.ae(1490780809), typeof(int));

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter(b.ae(1490752831), fechaIni) :
                new ObjectParameter(b.ae(1490752831), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIngresoEgresoElectronicoFechaDoc_Result>(b.ae(1490781091), ingresoEgresoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// Looks up rows by a reference number given as a string. Null is sent as NULL, and an
        /// empty string is sent as an empty value.
        /// </summary>
        public virtual ObjectResult<uspGetIngresoNroDocRef_Result> uspGetIngresoNroDocRef(string nroDocRef, string empresaID)
        {
            var nroDocRefParameter = nroDocRef != null ?
                new ObjectParameter(b.ae(1490783656), nroDocRef) :
                new ObjectParameter(b.ae(1490783656), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIngresoNroDocRef_Result>(b.ae(1490781132), nroDocRefParameter, empresaIDParameter);
        }

        /// <summary>
        /// The widest income query, with fourteen arguments. Compared with uspGetEgresosDetallados,
        /// it adds ingresoID, tasaID and cuentaID and drops solicitudID. It also takes
        /// tipoFechaBusqueda where that method takes filtroFecha.
        /// </summary>
        public virtual ObjectResult<uspGetIngresosDetallados_Result> uspGetIngresosDetallados(Nullable<int> ingresoID, string tipoFondoID, Nullable<DateTime> fechaInicio, Nullable<DateTime> fechaFin, Nullable<short> tipoDocumento, Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<short> medioPago, string monedaID, Nullable<short> tasaID, Nullable<short> cuentaID, string estadoID, string tipoFechaBusqueda, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter(b.ae(1490770276), ingresoID) :
                new ObjectParameter(b.ae(1490770276), typeof(int));

            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter(b.ae(1490783597), tipoFondoID) :
                new ObjectParameter(b.ae(1490783597), typeof(string));

            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter(b.ae(1490749687), fechaInicio) :
                new ObjectParameter(b.ae(1490749687), typeof(DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(DateTime));

            var tipoDocumentoParameter = tipoDocumento.HasValue ?
                new ObjectParameter(b.ae(1490773092), tipoDocumento) :
                new ObjectParameter(b.ae(1490773092), typeof(short));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter(b.ae(1490773745), cajaID) :
                new ObjectParameter(b.ae(1490773745), typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var medioPagoParameter = medioPago.HasValue ?
                new ObjectParameter(b.ae(1490780745), medioPago) :
                new ObjectParameter(b.ae(1490780745), typeof(short));

            var monedaIDParameter = monedaID != null ?
                new ObjectParameter(b.ae(1490770574), monedaID) :
                new ObjectParameter(b.ae(1490770574), typeof(string));

            // tasaID and cuentaID are shorts, so values above 32767 cannot be passed. A null for
            // either is sent as a short-typed NULL.
            var tasaIDParameter = tasaID.HasValue ?
                new ObjectParameter(b.ae(1490767230), tasaID) :
                new ObjectParameter(b.ae(1490767230), typeof(short));

            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter(b.ae(1490770601), cuentaID) :
                new ObjectParameter(b.ae(1490770601), typeof(short));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter(b.ae(1490749975), estadoID) :
                new ObjectParameter(b.ae(1490749975), typeof(string));

            // A free string passed unchecked, like filtroFecha in uspGetEgresosDetallados, but
            // under a different parameter key.
            var tipoFechaBusquedaParameter = tipoFechaBusqueda != null ?
                new ObjectParameter(b.ae(1490781161), tipoFechaBusqueda) :
                new ObjectParameter(b.ae(1490781161), typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // The fourteen parameters follow the argument order. A new argument needs its own
            // ObjectParameter built above and appended to this list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetIngresosDetallados_Result>(b.ae(1490781185), ingresoIDParameter, tipoFondoIDParameter, fechaInicioParameter, fechaFinParameter, tipoDocumentoParameter, cajaIDParameter, sucursalIDParameter, medioPagoParameter, monedaIDParameter, tasaIDParameter, cuentaIDParameter, estadoIDParameter, tipoFechaBusquedaParameter, empresaIDParameter);
        }
    }
}
