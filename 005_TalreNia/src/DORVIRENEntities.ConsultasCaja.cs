/*
 * Wraps stored procedures as methods on the Entity Framework 6 context, so callers run each
 * procedure by passing typed C# arguments. Each method turns every argument into an
 * ObjectParameter, then passes them to ObjectContext.ExecuteFunction with the procedure's function
 * import name. When an argument is null, the parameter is still created, but only with its CLR
 * type, so the database receives a typed NULL. The methods share no state beyond the context's
 * connection and can be called in any order. Every method except uspFondoUpdate returns an
 * ObjectResult, which can be enumerated only once; materialise it with ToList before iterating it
 * again.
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
        /// Returns a sequence of nullable decimals read from the procedure's result set, so a
        /// caller wanting a single value takes the first element. The procedure itself decides what
        /// that value is and whether any row comes back. Each null reference or null Nullable
        /// argument becomes a typed NULL parameter, not a skipped one.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspFondoInsert(string tipoFondoID, string monedaID, Nullable<short> sucursalID, Nullable<short> bancoID, string nombreFondo, string ctaCte, Nullable<bool> web, Nullable<int> usuarioAltaID, string empresaID)
        {
            // A null string cannot give the parameter its type by itself, so typeof(string) is
            // passed instead. For example, tipoFondoID = null yields a "TipoFondoID" parameter of
            // type string with a null value, which the provider sends as a database NULL.
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter("TipoFondoID", tipoFondoID) :
                new ObjectParameter("TipoFondoID", typeof(string));
    
            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var bancoIDParameter = bancoID.HasValue ?
                new ObjectParameter("BancoID", bancoID) :
                new ObjectParameter("BancoID", typeof(short));
    
            var nombreFondoParameter = nombreFondo != null ?
                new ObjectParameter("NombreFondo", nombreFondo) :
                new ObjectParameter("NombreFondo", typeof(string));
    
            var ctaCteParameter = ctaCte != null ?
                new ObjectParameter("CtaCte", ctaCte) :
                new ObjectParameter("CtaCte", typeof(string));
    
            var webParameter = web.HasValue ?
                new ObjectParameter("Web", web) :
                new ObjectParameter("Web", typeof(bool));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The function name and every parameter name must match the function import in the
            // model exactly. A renamed parameter or a typo fails when the function is executed,
            // not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspFondoInsert", tipoFondoIDParameter, monedaIDParameter, sucursalIDParameter, bancoIDParameter, nombreFondoParameter, ctaCteParameter, webParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses the non-generic ExecuteFunction, which reads no rows and returns the rows-affected
        /// count reported by the provider. That count can be -1 when the procedure suppresses row
        /// counts, so callers should not treat a non-positive number alone as failure.
        /// </summary>
        public virtual int uspFondoUpdate(Nullable<short> fondoID, string monedaID, Nullable<short> sucursalID, Nullable<short> bancoID, string nombreFondo, string ctaCte, Nullable<bool> web, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            // fondoID selects the row the procedure changes. Passing null sends a typed NULL
            // short, and the procedure decides how a NULL key is handled.
            var fondoIDParameter = fondoID.HasValue ?
                new ObjectParameter("FondoID", fondoID) :
                new ObjectParameter("FondoID", typeof(short));
    
            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var bancoIDParameter = bancoID.HasValue ?
                new ObjectParameter("BancoID", bancoID) :
                new ObjectParameter("BancoID", typeof(short));
    
            var nombreFondoParameter = nombreFondo != null ?
                new ObjectParameter("NombreFondo", nombreFondo) :
                new ObjectParameter("NombreFondo", typeof(string));
    
            var ctaCteParameter = ctaCte != null ?
                new ObjectParameter("CtaCte", ctaCte) :
                new ObjectParameter("CtaCte", typeof(string));
    
            var webParameter = web.HasValue ?
                new ObjectParameter("Web", web) :
                new ObjectParameter("Web", typeof(bool));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ten parameters are sent under the names given above. The estadoID and
            // usuarioModID arguments exist here and not in uspFondoInsert, which takes
            // usuarioAltaID instead.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFondoUpdate", fondoIDParameter, monedaIDParameter, sucursalIDParameter, bancoIDParameter, nombreFondoParameter, ctaCteParameter, webParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The only filter is empresaID. If it is null, the procedure receives a NULL string, and
        /// what it returns then depends entirely on its own WHERE logic.
        /// </summary>
        public virtual ObjectResult<uspGetCajaPersonaAll_Result> uspGetCajaPersonaAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic ExecuteFunction maps each result row onto uspGetCajaPersonaAll_Result by
            // column name. A column renamed in the procedure therefore surfaces as a
            // materialisation error while enumerating.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajaPersonaAll_Result>("uspGetCajaPersonaAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Filters by a short cajaID together with empresaID. A null cajaID is sent as a typed NULL
        /// short, not omitted.
        /// </summary>
        public virtual ObjectResult<uspGetCajaPersonaXCajaID_Result> uspGetCajaPersonaXCajaID(Nullable<short> cajaID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajaPersonaXCajaID_Result>("uspGetCajaPersonaXCajaID", cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// personaID is typed as int here, while most other ID parameters in this context are
        /// short. The ObjectParameter is built with the matching int type when the argument is
        /// null.
        /// </summary>
        public virtual ObjectResult<uspGetCajaPersonaXID_Result> uspGetCajaPersonaXID(Nullable<int> personaID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajaPersonaXID_Result>("uspGetCajaPersonaXID", personaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Despite the All in the procedure name, a cajaID is passed. Whether a NULL cajaID widens
        /// the result to every row is decided inside the procedure, not here.
        /// </summary>
        public virtual ObjectResult<uspGetCajasAll_Result> uspGetCajasAll(Nullable<short> cajaID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajasAll_Result>("uspGetCajasAll", cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// sucursalID is a Nullable&lt;byte&gt; in this method, while other methods type SucursalID
        /// as short. Callers can therefore pass only values from 0 to 255 here, and a null is sent
        /// with byte type.
        /// </summary>
        public virtual ObjectResult<uspGetCajasPorSucursal_Result> uspGetCajasPorSucursal(Nullable<byte> sucursalID, Nullable<short> cajaID, string empresaID)
        {
            // The fallback type must agree with the declared argument type, so typeof(byte) is
            // used here, not typeof(short).
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(byte));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajasPorSucursal_Result>("uspGetCajasPorSucursal", sucursalIDParameter, cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// listaSucursalesID is a single string handed to the procedure unchanged. Nothing here
        /// splits, validates or formats the list, so its expected layout is whatever the procedure
        /// parses.
        /// </summary>
        public virtual ObjectResult<uspGetCajasPorSucursalIDMultiple_Result> uspGetCajasPorSucursalIDMultiple(string listaSucursalesID, string empresaID)
        {
            var listaSucursalesIDParameter = listaSucursalesID != null ?
                new ObjectParameter("ListaSucursalesID", listaSucursalesID) :
                new ObjectParameter("ListaSucursalesID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajasPorSucursalIDMultiple_Result>("uspGetCajasPorSucursalIDMultiple", listaSucursalesIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes four filters, including a serieDoc string. Each null argument becomes a typed
        /// NULL, so a call such as (5, null, null, "E1") sends CajaID 5, TipoDocumentoID NULL,
        /// SerieDoc NULL and EmpresaID "E1".
        /// </summary>
        public virtual ObjectResult<uspGetCajaTipoDocumento_Result> uspGetCajaTipoDocumento(Nullable<short> cajaID, Nullable<short> tipoDocumentoID, string serieDoc, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCajaTipoDocumento_Result>("uspGetCajaTipoDocumento", cajaIDParameter, tipoDocumentoIDParameter, serieDocParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// fecha is sent as a full DateTime, including any time-of-day part. Whether the procedure
        /// compares only the date portion is up to its SQL.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetCantAnuladosXDia(Nullable<short> tipoDocumentoID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result is a sequence of nullable ints, one per row of the procedure's first
            // column. Callers reading a single count typically take the first element and must
            // handle both an empty sequence and a null value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetCantAnuladosXDia", tipoDocumentoIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The result type lives in the PeldeZa namespace rather than following the _Result naming
        /// used by other methods. Its properties still have to match the procedure's column names
        /// for materialisation to work.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCierreCajaEgresoDetalladoGlobal> uspGetCierreCajaEgresoDetalladoGlobal(Nullable<System.DateTime> fechaProceso, Nullable<short> cajaID, string empresaID)
        {
            var fechaProcesoParameter = fechaProceso.HasValue ?
                new ObjectParameter("FechaProceso", fechaProceso) :
                new ObjectParameter("FechaProceso", typeof(System.DateTime));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCierreCajaEgresoDetalladoGlobal>("uspGetCierreCajaEgresoDetalladoGlobal", fechaProcesoParameter, cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes cajaID and sucursalID as nullable shorts plus a date and empresaID. The same
        /// four-argument shape is repeated by the two methods that follow, each calling a different
        /// procedure and mapping to a different PeldeZa result type.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCierreCajaEgresoXCuenta> uspGetCierreCajaEgresoXCuenta(Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCierreCajaEgresoXCuenta>("uspGetCierreCajaEgresoXCuenta", cajaIDParameter, sucursalIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same parameter set and null handling as uspGetCierreCajaEgresoXCuenta, but it executes
        /// uspGetCierreCajaIngresoXDocumento and materialises
        /// PeldeZa.uspGetCierreCajaIngresoXDocumento rows.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCierreCajaIngresoXDocumento> uspGetCierreCajaIngresoXDocumento(Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCierreCajaIngresoXDocumento>("uspGetCierreCajaIngresoXDocumento", cajaIDParameter, sucursalIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same parameter set and null handling as the two methods above. It executes
        /// uspGetCierreCajaIngresoXMedioPago and materialises
        /// PeldeZa.uspGetCierreCajaIngresoXMedioPago rows.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCierreCajaIngresoXMedioPago> uspGetCierreCajaIngresoXMedioPago(Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCierreCajaIngresoXMedioPago>("uspGetCierreCajaIngresoXMedioPago", cajaIDParameter, sucursalIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// fechaInicio and fechaFin are passed independently, and neither their order nor their
        /// presence is checked here. A fechaFin earlier than fechaInicio reaches the procedure
        /// unchanged. tipoDocumento is a string, unlike the short TipoDocumentoID used elsewhere in
        /// this context.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCobranzaXFecha> uspGetCobranzaXFecha(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string tipoDocumento, string empresaID)
        {
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var tipoDocumentoParameter = tipoDocumento != null ?
                new ObjectParameter("TipoDocumento", tipoDocumento) :
                new ObjectParameter("TipoDocumento", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCobranzaXFecha>("uspGetCobranzaXFecha", fechaInicioParameter, fechaFinParameter, tipoDocumentoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes a short tasaEducativaID and empresaID, and maps the rows onto
        /// uspGetCuentaEnlace_Result.
        /// </summary>
        public virtual ObjectResult<uspGetCuentaEnlace_Result> uspGetCuentaEnlace(Nullable<short> tasaEducativaID, string empresaID)
        {
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCuentaEnlace_Result>("uspGetCuentaEnlace", tasaEducativaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Filters by a short cuentaID and empresaID. A null cuentaID is sent as a typed NULL
        /// short, and the procedure decides whether that means all rows.
        /// </summary>
        public virtual ObjectResult<uspGetCuentas_Result> uspGetCuentas(Nullable<short> cuentaID, string empresaID)
        {
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCuentas_Result>("uspGetCuentas", cuentaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The only argument is empresaID. The rows are mapped onto
        /// uspGetCuentasBancariasWeb_Result.
        /// </summary>
        public virtual ObjectResult<uspGetCuentasBancariasWeb_Result> uspGetCuentasBancariasWeb(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCuentasBancariasWeb_Result>("uspGetCuentasBancariasWeb", empresaIDParameter);
        }
    
        /// <summary>
        /// Has the widest filter set among the query methods here: caja, sucursal, estado, fecha
        /// and empresa. Each filter is optional on the C# side, because a null becomes a typed NULL
        /// parameter.
        /// </summary>
        public virtual ObjectResult<uspGetDatosSaldosCaja_Result> uspGetDatosSaldosCaja(Nullable<short> cajaID, Nullable<short> sucursalID, string estadoID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameters are passed to ExecuteFunction in the same order they were built.
            // Enumerating the returned ObjectResult reads the rows; a second enumeration throws,
            // so callers needing several passes should copy the rows into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDatosSaldosCaja_Result>("uspGetDatosSaldosCaja", cajaIDParameter, sucursalIDParameter, estadoIDParameter, fechaParameter, empresaIDParameter);
        }
    }
}
