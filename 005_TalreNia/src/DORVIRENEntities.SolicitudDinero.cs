/*
 * Exposes a set of database stored procedures as methods on the Entity Framework context. Each
 * method turns its arguments into named ObjectParameter objects and runs the procedure through
 * ObjectContext.ExecuteFunction. A null argument becomes a typed parameter with no value, so the
 * procedure receives a database null of the right type and the call does not fail. The methods
 * share no state beyond the context's underlying ObjectContext, and none of them calls another, so
 * any required order between them is up to the caller. All but one return the integer from
 * ExecuteFunction; uspSolicitudDineroInsert returns a result set of nullable decimals.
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
        /// Runs the procedure named "uspSaldosCajaInsert" with twelve parameters. The parameter
        /// names and the function name must match the function import in the model, or
        /// ExecuteFunction throws at run time; reordering the C# arguments is harmless only while
        /// the names stay matched. A null nullable argument is sent as a typed null, and a null
        /// string is sent as a string-typed null. An empty string is not null, so it is sent as a
        /// value.
        /// </summary>
        public virtual int uspSaldosCajaInsert(Nullable<short> cajaID, string tipoFondoID, Nullable<short> medioPagoID, Nullable<int> personaID, string monedaID, Nullable<System.DateTime> fechaProceso, Nullable<decimal> saldoInicial, Nullable<decimal> tipoCambio, Nullable<short> sucursalID, string comentario, Nullable<int> usuarioAltaID, string empresaID)
        {
            // The HasValue check picks between two ObjectParameter constructors. With a value, the
            // parameter carries it. Without one, only the CLR type is given, which lets EF declare
            // the parameter's type while its value is null. For example, cajaID = 3 produces
            // CajaID = 3, while cajaID = null produces a short-typed CajaID holding null. This
            // same pattern repeats for every nullable argument in this file.
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            // Reference-type strings are tested against null rather than with HasValue. Only a
            // null reference takes the typed-null branch. Whitespace or "" is passed through
            // unchanged for the procedure to handle.
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter("TipoFondoID", tipoFondoID) :
                new ObjectParameter("TipoFondoID", typeof(string));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new ObjectParameter("MedioPagoID", medioPagoID) :
                new ObjectParameter("MedioPagoID", typeof(short));
    
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));
    
            // FechaProceso is sent as a DateTime with its full time part; nothing here truncates
            // it to a date.
            var fechaProcesoParameter = fechaProceso.HasValue ?
                new ObjectParameter("FechaProceso", fechaProceso) :
                new ObjectParameter("FechaProceso", typeof(System.DateTime));
    
            // SaldoInicial and TipoCambio are passed exactly as given; no arithmetic between them
            // happens in this method.
            var saldoInicialParameter = saldoInicial.HasValue ?
                new ObjectParameter("SaldoInicial", saldoInicial) :
                new ObjectParameter("SaldoInicial", typeof(decimal));
    
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("TipoCambio", tipoCambio) :
                new ObjectParameter("TipoCambio", typeof(decimal));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Casting to IObjectContextAdapter reaches the ObjectContext that DbContext wraps,
            // which is where ExecuteFunction lives. The non-generic overload returns an int that
            // EF documents as the number of rows affected. The figure comes from the database, so
            // it depends on how the procedure reports row counts. The parameters must be listed in
            // the same set as the function import declares.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSaldosCajaInsert", cajaIDParameter, tipoFondoIDParameter, medioPagoIDParameter, personaIDParameter, monedaIDParameter, fechaProcesoParameter, saldoInicialParameter, tipoCambioParameter, sucursalIDParameter, comentarioParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSaldosCajaUpdate" with eleven parameters. It shares the key-like arguments
        /// CajaID, TipoFondoID, MedioPagoID, MonedaID, SucursalID and EmpresaID with the insert. It
        /// drops PersonaID, FechaProceso, SaldoInicial and TipoCambio, and adds SaldoFinal,
        /// MontoEntregado, MontoSaldo and UsuarioModID. Passing null for any argument sends a typed
        /// null rather than skipping the parameter.
        /// </summary>
        public virtual int uspSaldosCajaUpdate(Nullable<short> cajaID, string tipoFondoID, Nullable<short> medioPagoID, string monedaID, Nullable<decimal> saldoFinal, Nullable<decimal> montoEntregado, Nullable<decimal> montoSaldo, string comentario, Nullable<short> sucursalID, Nullable<int> usuarioModID, string empresaID)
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
    
            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));
    
            // SaldoFinal, MontoEntregado and MontoSaldo are three independent decimals. This
            // method does not derive one from the others, so keeping them consistent is the
            // caller's or the procedure's responsibility.
            var saldoFinalParameter = saldoFinal.HasValue ?
                new ObjectParameter("SaldoFinal", saldoFinal) :
                new ObjectParameter("SaldoFinal", typeof(decimal));
    
            var montoEntregadoParameter = montoEntregado.HasValue ?
                new ObjectParameter("MontoEntregado", montoEntregado) :
                new ObjectParameter("MontoEntregado", typeof(decimal));
    
            var montoSaldoParameter = montoSaldo.HasValue ?
                new ObjectParameter("MontoSaldo", montoSaldo) :
                new ObjectParameter("MontoSaldo", typeof(decimal));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // This method takes UsuarioModID in place of the insert's UsuarioAltaID, and the name
            // must match the function import's parameter.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the database-reported count from the non-generic ExecuteFunction. The eleven
            // parameters are passed in the same order as the method signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSaldosCajaUpdate", cajaIDParameter, tipoFondoIDParameter, medioPagoIDParameter, monedaIDParameter, saldoFinalParameter, montoEntregadoParameter, montoSaldoParameter, comentarioParameter, sucursalIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSaldosCajaUpdateEstado" with only CajaID, TipoFondoID, SucursalID, UsuarioModID
        /// and EmpresaID. Unlike uspSaldosCajaUpdate, it takes no amounts and no MedioPagoID or
        /// MonedaID. Any state change is decided inside the procedure from these five values.
        /// </summary>
        public virtual int uspSaldosCajaUpdateEstado(Nullable<short> cajaID, string tipoFondoID, Nullable<short> sucursalID, Nullable<int> usuarioModID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter("TipoFondoID", tipoFondoID) :
                new ObjectParameter("TipoFondoID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The five parameters go to ExecuteFunction in signature order, and the int result is
            // returned unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSaldosCajaUpdateEstado", cajaIDParameter, tipoFondoIDParameter, sucursalIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudDineroInsert" with eleven parameters and, unlike the other methods
        /// here, returns rows. The currency argument is named "Moneda" here, not "MonedaID" as in
        /// the caja methods, and it must stay that way to match this function import.
        /// MontoSolicitado and MontoGastado are sent as given, with no check between them.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspSolicitudDineroInsert(Nullable<int> personaID, Nullable<System.DateTime> fechaSolicitud, Nullable<System.DateTime> fechaRendicion, Nullable<decimal> montoSolicitado, Nullable<decimal> montoGastado, string concepto, string moneda, Nullable<short> medioPagoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            // FechaSolicitud and FechaRendicion are passed separately, and no ordering between the
            // two dates is enforced in C#.
            var fechaSolicitudParameter = fechaSolicitud.HasValue ?
                new ObjectParameter("FechaSolicitud", fechaSolicitud) :
                new ObjectParameter("FechaSolicitud", typeof(System.DateTime));
    
            var fechaRendicionParameter = fechaRendicion.HasValue ?
                new ObjectParameter("FechaRendicion", fechaRendicion) :
                new ObjectParameter("FechaRendicion", typeof(System.DateTime));
    
            var montoSolicitadoParameter = montoSolicitado.HasValue ?
                new ObjectParameter("MontoSolicitado", montoSolicitado) :
                new ObjectParameter("MontoSolicitado", typeof(decimal));
    
            var montoGastadoParameter = montoGastado.HasValue ?
                new ObjectParameter("MontoGastado", montoGastado) :
                new ObjectParameter("MontoGastado", typeof(decimal));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("Concepto", concepto) :
                new ObjectParameter("Concepto", typeof(string));
    
            var monedaParameter = moneda != null ?
                new ObjectParameter("Moneda", moneda) :
                new ObjectParameter("Moneda", typeof(string));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new ObjectParameter("MedioPagoID", medioPagoID) :
                new ObjectParameter("MedioPagoID", typeof(short));
    
            // UsuarioAltaID is used here, as in uspSaldosCajaInsert, rather than UsuarioModID.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic ExecuteFunction maps each returned row's single column to a nullable
            // decimal. The ObjectResult it returns can be enumerated only once, and it must be
            // read before the context is disposed. Callers wanting the value, for example through
            // FirstOrDefault, get null when the procedure returns a null or no rows at all.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspSolicitudDineroInsert", personaIDParameter, fechaSolicitudParameter, fechaRendicionParameter, montoSolicitadoParameter, montoGastadoParameter, conceptoParameter, monedaParameter, medioPagoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudDineroMontoGastadoUpdate" with only SolicitudID and EmpresaID. It
        /// passes no amount, so any new MontoGastado value must be worked out by the procedure
        /// itself. A null solicitudID is sent as an int-typed null.
        /// </summary>
        public virtual int uspSolicitudDineroMontoGastadoUpdate(Nullable<int> solicitudID, string empresaID)
        {
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the database-reported count. The two parameters are passed in signature
            // order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSolicitudDineroMontoGastadoUpdate", solicitudIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudDineroUpdate" with SolicitudID, MontoSolicitado, Concepto,
        /// UsuarioModID and EmpresaID. Dates, currency, MedioPagoID and MontoGastado are not
        /// parameters here, so this call cannot change them.
        /// </summary>
        public virtual int uspSolicitudDineroUpdate(Nullable<int> solicitudID, Nullable<decimal> montoSolicitado, string concepto, Nullable<int> usuarioModID, string empresaID)
        {
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));
    
            var montoSolicitadoParameter = montoSolicitado.HasValue ?
                new ObjectParameter("MontoSolicitado", montoSolicitado) :
                new ObjectParameter("MontoSolicitado", typeof(decimal));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("Concepto", concepto) :
                new ObjectParameter("Concepto", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Passes the five parameters to ExecuteFunction and returns its int unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSolicitudDineroUpdate", solicitudIDParameter, montoSolicitadoParameter, conceptoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudEstadoUpdate" with just SolicitudID and EmpresaID. No target state and
        /// no user are passed, so the resulting state is decided entirely by the procedure.
        /// </summary>
        public virtual int uspSolicitudEstadoUpdate(Nullable<int> solicitudID, string empresaID)
        {
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the database-reported count from the non-generic ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSolicitudEstadoUpdate", solicitudIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudEstadoUpdateAnular". It differs from uspSolicitudEstadoUpdate by also
        /// sending UsuarioModID, in the order SolicitudID, UsuarioModID, EmpresaID.
        /// </summary>
        public virtual int uspSolicitudEstadoUpdateAnular(Nullable<int> solicitudID, Nullable<int> usuarioModID, string empresaID)
        {
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters go to ExecuteFunction, and its int result is returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSolicitudEstadoUpdateAnular", solicitudIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspSolicitudEstadoUpdateTrasAnulacionIE" keyed by IngresoID and EgresoID instead
        /// of SolicitudID. Both are nullable and checked independently. For example, ingresoID = 10
        /// with egresoID = null sends IngresoID = 10 and an int-typed null EgresoID, and how that
        /// null is treated is left to the procedure.
        /// </summary>
        public virtual int uspSolicitudEstadoUpdateTrasAnulacionIE(Nullable<int> ingresoID, Nullable<int> egresoID, Nullable<int> usuarioModID, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));
    
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Passes IngresoID, EgresoID, UsuarioModID and EmpresaID in that order, and returns
            // the int from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSolicitudEstadoUpdateTrasAnulacionIE", ingresoIDParameter, egresoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspTipoDocumentoInsert" with ten parameters. Six of them are strings: Descripcion,
        /// IngresoEgreso, LegalInterno, Impresora, GeneraNumI and GeneraNumE, each sent as a typed
        /// null only when the reference is null. No length or allowed-value checks happen in C#, so
        /// invalid text surfaces only as a database error.
        /// </summary>
        public virtual int uspTipoDocumentoInsert(string descripcion, string ingresoEgreso, string legalInterno, string impresora, string generaNumI, string generaNumE, Nullable<short> cuentaID, Nullable<bool> editable, Nullable<short> sucursalID, string empresaID)
        {
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var ingresoEgresoParameter = ingresoEgreso != null ?
                new ObjectParameter("IngresoEgreso", ingresoEgreso) :
                new ObjectParameter("IngresoEgreso", typeof(string));
    
            var legalInternoParameter = legalInterno != null ?
                new ObjectParameter("LegalInterno", legalInterno) :
                new ObjectParameter("LegalInterno", typeof(string));
    
            var impresoraParameter = impresora != null ?
                new ObjectParameter("Impresora", impresora) :
                new ObjectParameter("Impresora", typeof(string));
    
            var generaNumIParameter = generaNumI != null ?
                new ObjectParameter("GeneraNumI", generaNumI) :
                new ObjectParameter("GeneraNumI", typeof(string));
    
            var generaNumEParameter = generaNumE != null ?
                new ObjectParameter("GeneraNumE", generaNumE) :
                new ObjectParameter("GeneraNumE", typeof(string));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            // Editable is a nullable bool and follows the same pattern as the numbers. editable =
            // null sends a bool-typed null, while false is a real value and is sent as false.
            var editableParameter = editable.HasValue ?
                new ObjectParameter("Editable", editable) :
                new ObjectParameter("Editable", typeof(bool));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the database-reported count for the ten parameters, passed in signature
            // order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTipoDocumentoInsert", descripcionParameter, ingresoEgresoParameter, legalInternoParameter, impresoraParameter, generaNumIParameter, generaNumEParameter, cuentaIDParameter, editableParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspTipoDocumentoUpdate". It takes the same fields as uspTipoDocumentoInsert, plus
        /// TipoDocumentoID first and EstadoID before SucursalID, for twelve parameters in all. A
        /// null tipoDocumentoID is sent as a short-typed null rather than being rejected here.
        /// </summary>
        public virtual int uspTipoDocumentoUpdate(Nullable<short> tipoDocumentoID, string descripcion, string ingresoEgreso, string legalInterno, string impresora, string generaNumI, string generaNumE, Nullable<short> cuentaID, Nullable<bool> editable, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var ingresoEgresoParameter = ingresoEgreso != null ?
                new ObjectParameter("IngresoEgreso", ingresoEgreso) :
                new ObjectParameter("IngresoEgreso", typeof(string));
    
            var legalInternoParameter = legalInterno != null ?
                new ObjectParameter("LegalInterno", legalInterno) :
                new ObjectParameter("LegalInterno", typeof(string));
    
            var impresoraParameter = impresora != null ?
                new ObjectParameter("Impresora", impresora) :
                new ObjectParameter("Impresora", typeof(string));
    
            var generaNumIParameter = generaNumI != null ?
                new ObjectParameter("GeneraNumI", generaNumI) :
                new ObjectParameter("GeneraNumI", typeof(string));
    
            var generaNumEParameter = generaNumE != null ?
                new ObjectParameter("GeneraNumE", generaNumE) :
                new ObjectParameter("GeneraNumE", typeof(string));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var editableParameter = editable.HasValue ?
                new ObjectParameter("Editable", editable) :
                new ObjectParameter("Editable", typeof(bool));
    
            // EstadoID is a string, so an empty string is passed as a value while only null
            // becomes a string-typed null.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Passes all twelve parameters in signature order and returns the int from
            // ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTipoDocumentoUpdate", tipoDocumentoIDParameter, descripcionParameter, ingresoEgresoParameter, legalInternoParameter, impresoraParameter, generaNumIParameter, generaNumEParameter, cuentaIDParameter, editableParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs "uspDeclaracionPagoDeleteXID" with a single DeclaracionPagoID. It is the only
        /// method here that takes no EmpresaID. A null argument sends an int-typed null.
        /// </summary>
        public virtual int uspDeclaracionPagoDeleteXID(Nullable<int> declaracionPagoID)
        {
            var declaracionPagoIDParameter = declaracionPagoID.HasValue ?
                new ObjectParameter("DeclaracionPagoID", declaracionPagoID) :
                new ObjectParameter("DeclaracionPagoID", typeof(int));
    
            // Returns the database-reported count. A caller checking for zero learns only what the
            // procedure reports, since no result rows are read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspDeclaracionPagoDeleteXID", declaracionPagoIDParameter);
        }
    }
}
