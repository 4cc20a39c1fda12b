/*
 * Wraps a set of database stored procedures as methods on the context so callers can run them with
 * ordinary C# arguments. Each method turns every argument into a named ObjectParameter and hands
 * the whole set to ExecuteFunction on the ObjectContext behind this DbContext. Methods returning
 * int run a procedure whose rows are not mapped and pass back the count the provider reports.
 * Methods returning ObjectResult map the procedure's result set to decimal? or to
 * uspEgresoUpdateSunatAnulacion_Result. The methods share no state of their own beyond the context
 * and its connection, and this code enforces no order between them.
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
        /// Runs uspCuentaUpdate with eleven values and returns the int from ExecuteFunction. That
        /// int is the affected-row count reported by the provider, not a value the procedure
        /// selects. The method is virtual, so a derived context or test double can override it
        /// without touching the database.
        /// </summary>
        public virtual int uspCuentaUpdate(Nullable<short> cuentaID, Nullable<byte> tipoInternaContable, Nullable<byte> claseID, Nullable<short> grupoID, string ctaCnt, string nombreCuenta, Nullable<byte> tipoCuentaContableID, string estadoID, Nullable<int> usuarioModID, Nullable<byte> sucursalID, string empresaID)
        {
            // Every argument follows the same rule. A value becomes a parameter carrying that
            // value. Null becomes a parameter built only from a CLR type, so its value stays null
            // and the procedure gets a database null of that type. For example, cuentaID = 7 gives
            // CuentaID = 7, while cuentaID = null gives a short-typed CuentaID with no value.
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var tipoInternaContableParameter = tipoInternaContable.HasValue ?
                new ObjectParameter("TipoInternaContable", tipoInternaContable) :
                new ObjectParameter("TipoInternaContable", typeof(byte));
    
            var claseIDParameter = claseID.HasValue ?
                new ObjectParameter("ClaseID", claseID) :
                new ObjectParameter("ClaseID", typeof(byte));
    
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(short));
    
            // Strings are tested against null only. An empty string is therefore sent as an empty
            // value, not turned into a database null, and no trimming or length check happens
            // here.
            var ctaCntParameter = ctaCnt != null ?
                new ObjectParameter("CtaCnt", ctaCnt) :
                new ObjectParameter("CtaCnt", typeof(string));
    
            var nombreCuentaParameter = nombreCuenta != null ?
                new ObjectParameter("NombreCuenta", nombreCuenta) :
                new ObjectParameter("NombreCuenta", typeof(string));
    
            var tipoCuentaContableIDParameter = tipoCuentaContableID.HasValue ?
                new ObjectParameter("TipoCuentaContableID", tipoCuentaContableID) :
                new ObjectParameter("TipoCuentaContableID", typeof(byte));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // SucursalID is typed byte in this call, while the egreso methods below type it as
            // short. The declared type sets the parameter type sent to the database, so this
            // method cannot pass a value above 255.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The names given to the ObjectParameter objects must match the parameter names of the
            // function import named in the first argument. Renaming a string here without changing
            // the model is not caught at compile time and only fails when the call runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCuentaUpdate", cuentaIDParameter, tipoInternaContableParameter, claseIDParameter, grupoIDParameter, ctaCntParameter, nombreCuentaParameter, tipoCuentaContableIDParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends an egreso detail ID, a description and the empresa ID to
        /// uspEgresoDetalleDescripcionIDUpdate and returns the provider's affected-row count. A
        /// null description reaches the procedure as a database null, and an empty one as an empty
        /// string.
        /// </summary>
        public virtual int uspEgresoDetalleDescripcionIDUpdate(Nullable<int> egresoDetalleID, string descripcion, string empresaID)
        {
            var egresoDetalleIDParameter = egresoDetalleID.HasValue ?
                new ObjectParameter("EgresoDetalleID", egresoDetalleID) :
                new ObjectParameter("EgresoDetalleID", typeof(int));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEgresoDetalleDescripcionIDUpdate", egresoDetalleIDParameter, descripcionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspEgresoDetalleInsert with sixteen values and maps the procedure's result column
        /// to decimal? elements. A null element means the procedure returned a database null in
        /// that column. The method itself computes nothing and simply forwards each value.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspEgresoDetalleInsert(Nullable<int> egresoID, Nullable<int> planPagoID, string conceptoID, Nullable<short> cuentaID, Nullable<byte> nroCuota, string descripcion, Nullable<short> cantidad, Nullable<bool> exonIgv, Nullable<decimal> montoExonerado, Nullable<decimal> baseImponible, Nullable<decimal> montoIgv, Nullable<decimal> monAPagarPrecio, Nullable<decimal> montoPagado, Nullable<int> ingresoDetalleID, Nullable<short> sucursalID, string empresaID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("PlanPagoID", planPagoID) :
                new ObjectParameter("PlanPagoID", typeof(int));
    
            var conceptoIDParameter = conceptoID != null ?
                new ObjectParameter("ConceptoID", conceptoID) :
                new ObjectParameter("ConceptoID", typeof(string));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var nroCuotaParameter = nroCuota.HasValue ?
                new ObjectParameter("NroCuota", nroCuota) :
                new ObjectParameter("NroCuota", typeof(byte));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(short));
    
            // A null exonIgv is sent as a bool-typed database null, not as false. A caller that
            // means false must pass false explicitly.
            var exonIgvParameter = exonIgv.HasValue ?
                new ObjectParameter("ExonIgv", exonIgv) :
                new ObjectParameter("ExonIgv", typeof(bool));
    
            // The amount arguments, MontoExonerado, BaseImponible, MontoIgv, MonAPagarPrecio and
            // MontoPagado, are forwarded exactly as given. No rounding happens here, and no
            // relation between them is checked.
            var montoExoneradoParameter = montoExonerado.HasValue ?
                new ObjectParameter("MontoExonerado", montoExonerado) :
                new ObjectParameter("MontoExonerado", typeof(decimal));
    
            var baseImponibleParameter = baseImponible.HasValue ?
                new ObjectParameter("BaseImponible", baseImponible) :
                new ObjectParameter("BaseImponible", typeof(decimal));
    
            var montoIgvParameter = montoIgv.HasValue ?
                new ObjectParameter("MontoIgv", montoIgv) :
                new ObjectParameter("MontoIgv", typeof(decimal));
    
            var monAPagarPrecioParameter = monAPagarPrecio.HasValue ?
                new ObjectParameter("MonAPagarPrecio", monAPagarPrecio) :
                new ObjectParameter("MonAPagarPrecio", typeof(decimal));
    
            var montoPagadoParameter = montoPagado.HasValue ?
                new ObjectParameter("MontoPagado", montoPagado) :
                new ObjectParameter("MontoPagado", typeof(decimal));
    
            var ingresoDetalleIDParameter = ingresoDetalleID.HasValue ?
                new ObjectParameter("IngresoDetalleID", ingresoDetalleID) :
                new ObjectParameter("IngresoDetalleID", typeof(int));
    
            // SucursalID is typed short here, unlike in uspCuentaUpdate, so the same branch number
            // is passed with a different parameter type depending on the method.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The procedure runs when this call is made. The returned ObjectResult wraps the open
            // reader, so it can be enumerated only once. It should be read, for example with
            // FirstOrDefault, or disposed so the reader is released.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspEgresoDetalleInsert", egresoIDParameter, planPagoIDParameter, conceptoIDParameter, cuentaIDParameter, nroCuotaParameter, descripcionParameter, cantidadParameter, exonIgvParameter, montoExoneradoParameter, baseImponibleParameter, montoIgvParameter, monAPagarPrecioParameter, montoPagadoParameter, ingresoDetalleIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends an egreso detail ID and a short PorDscto to uspEgresoDetalleUpdateDscto and
        /// returns the affected-row count. Any short value, including zero or a negative number,
        /// goes to the procedure unchanged, because this method makes no range check.
        /// </summary>
        public virtual int uspEgresoDetalleUpdateDscto(Nullable<int> egresoDetalleID, Nullable<short> porDscto)
        {
            var egresoDetalleIDParameter = egresoDetalleID.HasValue ?
                new ObjectParameter("EgresoDetalleID", egresoDetalleID) :
                new ObjectParameter("EgresoDetalleID", typeof(int));
    
            var porDsctoParameter = porDscto.HasValue ?
                new ObjectParameter("PorDscto", porDscto) :
                new ObjectParameter("PorDscto", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEgresoDetalleUpdateDscto", egresoDetalleIDParameter, porDsctoParameter);
        }
    
        /// <summary>
        /// Runs uspEgresoInsert with thirty-three values and maps the result column to decimal?
        /// elements, read the same way as uspEgresoDetalleInsert. Every argument is nullable, so
        /// the method never rejects a missing value. Deciding what is required is left entirely to
        /// the procedure.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspEgresoInsert(Nullable<short> cajaID, string tipoFondoID, Nullable<short> medioPagoID, Nullable<int> ingresoIDDocRef, Nullable<short> tipoDocRefID, string nroDocRef, string monedaID, string bancoID, Nullable<short> cuentaBancoID, string conCreID, Nullable<decimal> tipoCambio, string nroCheque, string tipoEgresoID, Nullable<short> tipoDocumentoID, Nullable<byte> tipoNCID, string serieDoc, string numeroDoc, string tipoPersonaID, Nullable<int> personaID, Nullable<System.DateTime> fechaProceso, Nullable<System.DateTime> fechaDocumento, Nullable<System.DateTime> fechaCancelacion, string estadoID, Nullable<bool> incluyeIgv, Nullable<bool> docExonIgv, Nullable<decimal> baseImponible, Nullable<decimal> montoIgv, Nullable<decimal> montoTotal, Nullable<decimal> totalExonerado, Nullable<int> solicitudID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter("TipoFondoID", tipoFondoID) :
                new ObjectParameter("TipoFondoID", typeof(string));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new ObjectParameter("MedioPagoID", medioPagoID) :
                new ObjectParameter("MedioPagoID", typeof(short));
    
            var ingresoIDDocRefParameter = ingresoIDDocRef.HasValue ?
                new ObjectParameter("IngresoIDDocRef", ingresoIDDocRef) :
                new ObjectParameter("IngresoIDDocRef", typeof(int));
    
            var tipoDocRefIDParameter = tipoDocRefID.HasValue ?
                new ObjectParameter("TipoDocRefID", tipoDocRefID) :
                new ObjectParameter("TipoDocRefID", typeof(short));
    
            var nroDocRefParameter = nroDocRef != null ?
                new ObjectParameter("NroDocRef", nroDocRef) :
                new ObjectParameter("NroDocRef", typeof(string));
    
            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));
    
            var bancoIDParameter = bancoID != null ?
                new ObjectParameter("BancoID", bancoID) :
                new ObjectParameter("BancoID", typeof(string));
    
            var cuentaBancoIDParameter = cuentaBancoID.HasValue ?
                new ObjectParameter("CuentaBancoID", cuentaBancoID) :
                new ObjectParameter("CuentaBancoID", typeof(short));
    
            var conCreIDParameter = conCreID != null ?
                new ObjectParameter("ConCreID", conCreID) :
                new ObjectParameter("ConCreID", typeof(string));
    
            // TipoCambio is passed as the decimal given, and no conversion between MonedaID values
            // is done here.
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("TipoCambio", tipoCambio) :
                new ObjectParameter("TipoCambio", typeof(decimal));
    
            var nroChequeParameter = nroCheque != null ?
                new ObjectParameter("NroCheque", nroCheque) :
                new ObjectParameter("NroCheque", typeof(string));
    
            var tipoEgresoIDParameter = tipoEgresoID != null ?
                new ObjectParameter("TipoEgresoID", tipoEgresoID) :
                new ObjectParameter("TipoEgresoID", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var tipoNCIDParameter = tipoNCID.HasValue ?
                new ObjectParameter("TipoNCID", tipoNCID) :
                new ObjectParameter("TipoNCID", typeof(byte));
    
            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));
    
            var numeroDocParameter = numeroDoc != null ?
                new ObjectParameter("NumeroDoc", numeroDoc) :
                new ObjectParameter("NumeroDoc", typeof(string));
    
            var tipoPersonaIDParameter = tipoPersonaID != null ?
                new ObjectParameter("TipoPersonaID", tipoPersonaID) :
                new ObjectParameter("TipoPersonaID", typeof(string));
    
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            // Each date is passed as the DateTime given, including any time part. A null date
            // becomes a DateTime-typed database null rather than a default date.
            var fechaProcesoParameter = fechaProceso.HasValue ?
                new ObjectParameter("FechaProceso", fechaProceso) :
                new ObjectParameter("FechaProceso", typeof(System.DateTime));
    
            var fechaDocumentoParameter = fechaDocumento.HasValue ?
                new ObjectParameter("FechaDocumento", fechaDocumento) :
                new ObjectParameter("FechaDocumento", typeof(System.DateTime));
    
            var fechaCancelacionParameter = fechaCancelacion.HasValue ?
                new ObjectParameter("FechaCancelacion", fechaCancelacion) :
                new ObjectParameter("FechaCancelacion", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // IncluyeIgv and DocExonIgv are three-state here: true, false or null. Null is sent as
            // a database null and never turned into false.
            var incluyeIgvParameter = incluyeIgv.HasValue ?
                new ObjectParameter("IncluyeIgv", incluyeIgv) :
                new ObjectParameter("IncluyeIgv", typeof(bool));
    
            var docExonIgvParameter = docExonIgv.HasValue ?
                new ObjectParameter("DocExonIgv", docExonIgv) :
                new ObjectParameter("DocExonIgv", typeof(bool));
    
            // The totals are forwarded exactly as given. This method does not check that
            // MontoTotal matches BaseImponible plus MontoIgv or TotalExonerado, so any such rule
            // has to hold in the caller or the procedure.
            var baseImponibleParameter = baseImponible.HasValue ?
                new ObjectParameter("BaseImponible", baseImponible) :
                new ObjectParameter("BaseImponible", typeof(decimal));
    
            var montoIgvParameter = montoIgv.HasValue ?
                new ObjectParameter("MontoIgv", montoIgv) :
                new ObjectParameter("MontoIgv", typeof(decimal));
    
            var montoTotalParameter = montoTotal.HasValue ?
                new ObjectParameter("MontoTotal", montoTotal) :
                new ObjectParameter("MontoTotal", typeof(decimal));
    
            var totalExoneradoParameter = totalExonerado.HasValue ?
                new ObjectParameter("TotalExonerado", totalExonerado) :
                new ObjectParameter("TotalExonerado", typeof(decimal));
    
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // As with uspEgresoDetalleInsert, the procedure has already run once this returns. The
            // ObjectResult must be enumerated only once and then released.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspEgresoInsert", cajaIDParameter, tipoFondoIDParameter, medioPagoIDParameter, ingresoIDDocRefParameter, tipoDocRefIDParameter, nroDocRefParameter, monedaIDParameter, bancoIDParameter, cuentaBancoIDParameter, conCreIDParameter, tipoCambioParameter, nroChequeParameter, tipoEgresoIDParameter, tipoDocumentoIDParameter, tipoNCIDParameter, serieDocParameter, numeroDocParameter, tipoPersonaIDParameter, personaIDParameter, fechaProcesoParameter, fechaDocumentoParameter, fechaCancelacionParameter, estadoIDParameter, incluyeIgvParameter, docExonIgvParameter, baseImponibleParameter, montoIgvParameter, montoTotalParameter, totalExoneradoParameter, solicitudIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends an egreso ID, a proveedor ID, the modifying user ID and the empresa ID to
        /// uspEgresoProveedorIDUpdate and returns the provider's affected-row count. A null
        /// proveedorID is sent as an int-typed database null.
        /// </summary>
        public virtual int uspEgresoProveedorIDUpdate(Nullable<int> egresoID, Nullable<int> proveedorID, Nullable<int> usuarioModID, string empresaID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var proveedorIDParameter = proveedorID.HasValue ?
                new ObjectParameter("ProveedorID", proveedorID) :
                new ObjectParameter("ProveedorID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEgresoProveedorIDUpdate", egresoIDParameter, proveedorIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes an egreso ID, the codMsgSunat, hashCPE and hashCDR strings, and the empresa ID to
        /// uspEgresoUpdateSunat, then returns the affected-row count. The strings are forwarded
        /// untouched, with no length or format check.
        /// </summary>
        public virtual int uspEgresoUpdateSunat(Nullable<int> egresoID, string codMsgSunat, string hashCPE, string hashCDR, string empresaID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var codMsgSunatParameter = codMsgSunat != null ?
                new ObjectParameter("CodMsgSunat", codMsgSunat) :
                new ObjectParameter("CodMsgSunat", typeof(string));
    
            var hashCPEParameter = hashCPE != null ?
                new ObjectParameter("HashCPE", hashCPE) :
                new ObjectParameter("HashCPE", typeof(string));
    
            var hashCDRParameter = hashCDR != null ?
                new ObjectParameter("HashCDR", hashCDR) :
                new ObjectParameter("HashCDR", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEgresoUpdateSunat", egresoIDParameter, codMsgSunatParameter, hashCPEParameter, hashCDRParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same values as uspEgresoUpdateSunat plus mensajeAnulacion and nroTicket. The
        /// difference is that the procedure's result set comes back as
        /// uspEgresoUpdateSunatAnulacion_Result objects, with columns mapped to properties by the
        /// function import.
        /// </summary>
        public virtual ObjectResult<uspEgresoUpdateSunatAnulacion_Result> uspEgresoUpdateSunatAnulacion(Nullable<int> egresoID, string codMsgSunat, string mensajeAnulacion, string hashCPE, string hashCDR, string nroTicket, string empresaID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var codMsgSunatParameter = codMsgSunat != null ?
                new ObjectParameter("CodMsgSunat", codMsgSunat) :
                new ObjectParameter("CodMsgSunat", typeof(string));
    
            var mensajeAnulacionParameter = mensajeAnulacion != null ?
                new ObjectParameter("MensajeAnulacion", mensajeAnulacion) :
                new ObjectParameter("MensajeAnulacion", typeof(string));
    
            var hashCPEParameter = hashCPE != null ?
                new ObjectParameter("HashCPE", hashCPE) :
                new ObjectParameter("HashCPE", typeof(string));
    
            var hashCDRParameter = hashCDR != null ?
                new ObjectParameter("HashCDR", hashCDR) :
                new ObjectParameter("HashCDR", typeof(string));
    
            var nroTicketParameter = nroTicket != null ?
                new ObjectParameter("NroTicket", nroTicket) :
                new ObjectParameter("NroTicket", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The procedure runs at this call. The returned ObjectResult can be enumerated only
            // once, so a caller that needs the rows more than once should copy them, for example
            // with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspEgresoUpdateSunatAnulacion_Result>("uspEgresoUpdateSunatAnulacion", egresoIDParameter, codMsgSunatParameter, mensajeAnulacionParameter, hashCPEParameter, hashCDRParameter, nroTicketParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes an egreso ID and an egreso detail ID to uspEliminaEgresoXID and returns the
        /// affected-row count. Either may be null and is then sent as an int-typed database null.
        /// How the procedure treats a null, such as ignoring it or matching nothing, is decided in
        /// the database, not here.
        /// </summary>
        public virtual int uspEliminaEgresoXID(Nullable<int> egresoID, Nullable<int> egresoDetalleID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var egresoDetalleIDParameter = egresoDetalleID.HasValue ?
                new ObjectParameter("EgresoDetalleID", egresoDetalleID) :
                new ObjectParameter("EgresoDetalleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminaEgresoXID", egresoIDParameter, egresoDetalleIDParameter);
        }
    }
}
