/*
 * Exposes a set of database stored procedures as methods on the partial DbContext. They cover
 * material movements, library-type records, accounting combinations and their detail lines,
 * account grouping, payment means and journal entries. Every method follows the same path: each
 * argument becomes a named ObjectParameter, which carries the value when there is one and only the
 * CLR type when it is null. The parameters are then passed, with the procedure name, to the
 * underlying ObjectContext's ExecuteFunction. Methods with a typed result return an ObjectResult,
 * and the rest return the integer that ExecuteFunction reports. None of the methods reads or
 * writes fields of the context, so they share no state among themselves.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspMovimientoMaterialInsert with nine arguments and returns its result as a
        /// sequence of nullable decimals. The method only builds parameters and forwards them, so
        /// it gives no meaning to the returned value. A caller that needs the value must enumerate
        /// the ObjectResult, and an ObjectResult can be enumerated only once; a second pass throws,
        /// so copy it with ToList or FirstOrDefault if it is needed again. The method is virtual,
        /// so a derived context can override it.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspMovimientoMaterialInsert(Nullable<int> personaID, Nullable<System.DateTime> fechaAEntregar, Nullable<int> materialID, string estadoMaterialIDAlquiler, Nullable<byte> cantidad, string observacionesAlquiler, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // When personaID has a value, the parameter carries it. When it is null, the
            // typeof(int) overload builds a parameter with no value, and the procedure receives
            // NULL. The type is still needed here, because EF cannot infer a parameter's type from
            // a null. Every other parameter in this document repeats this same two-branch pattern.
            var personaIDParameter = personaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonaID", personaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonaID", typeof(int));
    
            // The date is passed with its time part unchanged. Nothing here truncates it to a
            // calendar day, so any comparison by date alone has to happen inside the procedure.
            var fechaAEntregarParameter = fechaAEntregar.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaAEntregar", fechaAEntregar) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaAEntregar", typeof(System.DateTime));
    
            // The string "MaterialID" must match the parameter name declared for this function
            // import in the model. Renaming the C# argument is harmless, but changing this literal
            // breaks the binding.
            var materialIDParameter = materialID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MaterialID", materialID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MaterialID", typeof(int));
    
            // String arguments are tested against null, not against emptiness. An empty string is
            // sent as an empty value, and only a null reference reaches the procedure as NULL. For
            // example, "" and null can behave differently there.
            var estadoMaterialIDAlquilerParameter = estadoMaterialIDAlquiler != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoMaterialIDAlquiler", estadoMaterialIDAlquiler) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoMaterialIDAlquiler", typeof(string));
    
            // Because the quantity is a byte, only 0 to 255 can be passed. A caller holding an int
            // such as 300 has to convert it before the call, and that conversion either fails or
            // wraps, depending on the caller's checked context.
            var cantidadParameter = cantidad.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cantidad", cantidad) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cantidad", typeof(byte));
    
            // Free-text observations are forwarded verbatim. No trimming and no length check
            // happen here, so any size limit is enforced by the database column or the procedure.
            var observacionesAlquilerParameter = observacionesAlquiler != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ObservacionesAlquiler", observacionesAlquiler) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ObservacionesAlquiler", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The branch ID is a short, which limits it to the range -32768 to 32767. A null value
            // again reaches the procedure as NULL.
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            // The company ID is a string and comes last in most of the calls in this document. A
            // null value is sent as NULL; nothing on this side substitutes a default company.
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext. The parameters are supplied to ExecuteFunction by their
            // names. The generic form maps the procedure's single result column to
            // Nullable<decimal>, so a non-numeric column would fail during materialization.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspMovimientoMaterialInsert", personaIDParameter, fechaAEntregarParameter, materialIDParameter, estadoMaterialIDAlquilerParameter, cantidadParameter, observacionesAlquilerParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspMovimientoMaterialUpdate, keyed by movimientoMaterialID. It sends the material
        /// ID, the delivery state, the delivery observations, the modifying user and the company.
        /// Unlike the insert, it takes no branch or delivery date. It returns the integer from the
        /// non-generic ExecuteFunction, which is the rows-affected count the provider reports, not
        /// any value the procedure selects.
        /// </summary>
        public virtual int uspMovimientoMaterialUpdate(Nullable<int> movimientoMaterialID, Nullable<int> materialID, string estadoMaterialIDEntrega, string observacionesEntrega, Nullable<int> usuarioModID, string empresaID)
        {
            // A null movement ID is still sent, as NULL. No guard here stops the call, so what
            // happens with a missing key is decided entirely by the procedure.
            var movimientoMaterialIDParameter = movimientoMaterialID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MovimientoMaterialID", movimientoMaterialID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MovimientoMaterialID", typeof(int));
    
            var materialIDParameter = materialID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MaterialID", materialID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MaterialID", typeof(int));
    
            // The delivery state is a string ID, like the rental state in the insert. No check
            // here ties it to a known set of states.
            var estadoMaterialIDEntregaParameter = estadoMaterialIDEntrega != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoMaterialIDEntrega", estadoMaterialIDEntrega) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoMaterialIDEntrega", typeof(string));
    
            var observacionesEntregaParameter = observacionesEntrega != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ObservacionesEntrega", observacionesEntrega) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ObservacionesEntrega", typeof(string));
    
            // The modifying user replaces the creating user used by the insert. Each operation
            // records only one kind of user, so update and insert cannot be swapped without
            // changing the parameter set.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioModID", usuarioModID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // This non-generic overload returns an int and yields no result rows. Any rows the
            // procedure selects are not surfaced to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMovimientoMaterialUpdate", movimientoMaterialIDParameter, materialIDParameter, estadoMaterialIDEntregaParameter, observacionesEntregaParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspTipoModBibliotecaInsert with a type code, a name, a country of origin, an
        /// observation, the creating user, the branch and the company. It returns the procedure's
        /// single column as nullable decimals. Every text field may be null, and each null is sent
        /// as NULL rather than being rejected.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspTipoModBibliotecaInsert(string tipoID, string nombre, string paisOrigen, string observacion, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // The type code is passed as a string, so leading zeros or letter case survive exactly
            // as given.
            var tipoIDParameter = tipoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoID", tipoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoID", typeof(string));
    
            var nombreParameter = nombre != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Nombre", nombre) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Nombre", typeof(string));
    
            var paisOrigenParameter = paisOrigen != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PaisOrigen", paisOrigen) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PaisOrigen", typeof(string));
    
            var observacionParameter = observacion != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Observacion", observacion) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Observacion", typeof(string));
    
            // The creating user and the branch are both nullable. This wrapper can therefore issue
            // an insert without either, leaving the decision to the procedure.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The result follows the same once-only enumeration rule as the other typed results in
            // this document.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspTipoModBibliotecaInsert", tipoIDParameter, nombreParameter, paisOrigenParameter, observacionParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspTipoModBibliotecaUpdate for the record identified by tipoModBibliotecaID. It
        /// sends the same text fields as the insert, plus the modifying user and the company. It
        /// takes no branch parameter, so the branch cannot be changed through this method.
        /// </summary>
        public virtual int uspTipoModBibliotecaUpdate(Nullable<int> tipoModBibliotecaID, string tipoID, string nombre, string paisOrigen, string observacion, Nullable<int> usuarioModID, string empresaID)
        {
            // The record ID is an int here, while the insert returns decimals. A caller that feeds
            // an insert's result into this method must convert it, and a value beyond the int
            // range would overflow that conversion.
            var tipoModBibliotecaIDParameter = tipoModBibliotecaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoModBibliotecaID", tipoModBibliotecaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoModBibliotecaID", typeof(int));
    
            var tipoIDParameter = tipoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoID", tipoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoID", typeof(string));
    
            var nombreParameter = nombre != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Nombre", nombre) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Nombre", typeof(string));
    
            var paisOrigenParameter = paisOrigen != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PaisOrigen", paisOrigen) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PaisOrigen", typeof(string));
    
            var observacionParameter = observacion != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Observacion", observacion) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Observacion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioModID", usuarioModID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the rows-affected integer from ExecuteFunction. The parameter order mirrors
            // the method's own argument order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTipoModBibliotecaUpdate", tipoModBibliotecaIDParameter, tipoIDParameter, nombreParameter, paisOrigenParameter, observacionParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspCombinacionCopiarPegar. It takes one combination ID and five short IDs
        /// (education-fee type, account, payment means, bank account and document type), plus the
        /// creating user and the company. Each result row is materialized into
        /// uspCombinacionCopiarPegar_Result by matching column names to property names.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspCombinacionCopiarPegar_Result> uspCombinacionCopiarPegar(Nullable<int> combinacionID, Nullable<short> tasaEducativaTipoID, Nullable<short> cuentaID, Nullable<short> medioPagoID, Nullable<short> cuentaBancoID, Nullable<short> tipoDocumentoID, Nullable<int> usuarioAltaID, string empresaID)
        {
            // The combination ID is an int, while the five classification IDs that follow are
            // shorts. Mixing up their types would change which typeof overload is used when a
            // value is null.
            var combinacionIDParameter = combinacionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", combinacionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", typeof(int));
    
            var tasaEducativaTipoIDParameter = tasaEducativaTipoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", tasaEducativaTipoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", typeof(short));
    
            // An account ID appears here, although uspCombinacionInsert takes none. The two
            // procedures therefore cannot share one argument list.
            var cuentaIDParameter = cuentaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", cuentaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", typeof(short));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(short));
    
            var cuentaBancoIDParameter = cuentaBancoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancoID", cuentaBancoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancoID", typeof(short));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The returned rows belong to a single ObjectResult. Enumerate them once, or
            // materialize them into a list before iterating several times.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspCombinacionCopiarPegar_Result>("uspCombinacionCopiarPegar", combinacionIDParameter, tasaEducativaTipoIDParameter, cuentaIDParameter, medioPagoIDParameter, cuentaBancoIDParameter, tipoDocumentoIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspCombinacionDelete with a single ID and returns the rows-affected integer. It
        /// does not delete detail lines itself; whether the procedure removes them is not visible
        /// here. uspCombinacionDetalleDelete is the separate per-line call.
        /// </summary>
        public virtual int uspCombinacionDelete(Nullable<int> combinacionID)
        {
            // A null ID is sent as NULL, not skipped, so the procedure is always executed.
            var combinacionIDParameter = combinacionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", combinacionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCombinacionDelete", combinacionIDParameter);
        }

        /// <summary>
        /// Runs uspCombinacionDetalleDelete for one detail line identified by combinacionDetalleID.
        /// It returns the rows-affected integer from ExecuteFunction.
        /// </summary>
        public virtual int uspCombinacionDetalleDelete(Nullable<int> combinacionDetalleID)
        {
            var combinacionDetalleIDParameter = combinacionDetalleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionDetalleID", combinacionDetalleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionDetalleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCombinacionDetalleDelete", combinacionDetalleIDParameter);
        }

        /// <summary>
        /// Runs uspCombinacionDetalleInsert. It sends the parent combination ID, the account, the
        /// two boolean flags debe and haber, the creating user and the company, and returns the
        /// procedure's result as nullable decimals.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspCombinacionDetalleInsert(Nullable<int> combinacionID, Nullable<short> cuentaID, Nullable<bool> debe, Nullable<bool> haber, Nullable<int> usuarioAltaID, string empresaID)
        {
            var combinacionIDParameter = combinacionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", combinacionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", typeof(int));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", cuentaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", typeof(short));
    
            // Debe and haber are independent nullable booleans. This method does not require
            // exactly one of them to be true: both may be true, both may be false, or either may
            // be NULL, and any rule between them is left to the procedure.
            var debeParameter = debe.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Debe", debe) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Debe", typeof(bool));
    
            // A null haber reaches the database as NULL, not as false. The procedure therefore
            // sees three possible states for each flag.
            var haberParameter = haber.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Haber", haber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Haber", typeof(bool));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The parent combination ID is sent as given. A line whose combination does not exist
            // is rejected or accepted only by the database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCombinacionDetalleInsert", combinacionIDParameter, cuentaIDParameter, debeParameter, haberParameter, usuarioAltaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspCombinacionInsert. It sends the purchase/sale type code (a string), four short
        /// classification IDs, the creating user and the company, and returns the procedure's
        /// result as nullable decimals. That result comes back as decimal, while the combination
        /// IDs taken by the other methods are ints.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspCombinacionInsert(string tipoComprasVentasID, Nullable<short> tasaEducativaTipoID, Nullable<short> medioPagoID, Nullable<short> cuentaBancoID, Nullable<short> tipoDocumentoID, Nullable<int> usuarioAltaID, string empresaID)
        {
            // The purchase/sale type is a string code, forwarded unchanged with its exact case.
            var tipoComprasVentasIDParameter = tipoComprasVentasID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoComprasVentasID", tipoComprasVentasID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoComprasVentasID", typeof(string));
    
            var tasaEducativaTipoIDParameter = tasaEducativaTipoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", tasaEducativaTipoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", typeof(short));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(short));
    
            var cuentaBancoIDParameter = cuentaBancoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancoID", cuentaBancoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancoID", typeof(short));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The argument order matches the method signature, and the names must match the
            // model's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCombinacionInsert", tipoComprasVentasIDParameter, tasaEducativaTipoIDParameter, medioPagoIDParameter, cuentaBancoIDParameter, tipoDocumentoIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspCuentaUpdateGrupo with a parent node ID and a single string of child nodes, and
        /// returns the rows-affected integer.
        /// </summary>
        public virtual int uspCuentaUpdateGrupo(Nullable<short> nodoPadre, string nodosHijos)
        {
            var nodoPadreParameter = nodoPadre.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NodoPadre", nodoPadre) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NodoPadre", typeof(short));
    
            // The child nodes travel as one string, not as a collection. This method neither
            // splits nor validates that string, so its format is whatever the procedure expects.
            // An empty string is sent as empty, while null is sent as NULL.
            var nodosHijosParameter = nodosHijos != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NodosHijos", nodosHijos) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NodosHijos", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCuentaUpdateGrupo", nodoPadreParameter, nodosHijosParameter);
        }

        /// <summary>
        /// Runs uspGetCombinacionAll filtered by combination ID and company. Each row is
        /// materialized into PeldeZa.ENTGetCombinacionAll_Result, a type from another namespace,
        /// and its properties must match the procedure's column names.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PeldeZa.ENTGetCombinacionAll_Result> uspGetCombinacionAll(Nullable<int> combinacionID, string empresaID)
        {
            // A null combination ID is sent as NULL. How the procedure treats that value, for
            // example whether it returns every row or none, is decided in the database.
            var combinacionIDParameter = combinacionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", combinacionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CombinacionID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetCombinacionAll_Result>("uspGetCombinacionAll", combinacionIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspGetMedioPagoAll filtered by a short payment-means ID and the company. Rows are
        /// materialized into PeldeZa.ENTGetMedioPagoAll_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PeldeZa.ENTGetMedioPagoAll_Result> uspGetMedioPagoAll(Nullable<short> medioPagoID, string empresaID)
        {
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // As with the other reads, the ObjectResult can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetMedioPagoAll_Result>("uspGetMedioPagoAll", medioPagoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspLibroDiarioInsert with thirteen arguments describing one journal line: the
        /// income ID, date, account, person type and ID, education-fee type and fee, payment means,
        /// document type, concept text, debit and credit amounts, and the company. It returns the
        /// procedure's result as nullable decimals. This is the only insert in the document that
        /// takes no user or branch argument.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspLibroDiarioInsert(Nullable<int> ingresoID, Nullable<System.DateTime> fecha, Nullable<short> cuentaID, string tipoPersonaID, Nullable<int> personaID, Nullable<short> tasaEducativaTipoID, Nullable<short> tasaEducativaID, Nullable<short> medioPagoID, Nullable<short> tipoDocumentoID, string descripcionConcepto, Nullable<decimal> montoDebe, Nullable<decimal> montoHaber, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IngresoID", ingresoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IngresoID", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fecha", fecha) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fecha", typeof(System.DateTime));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", cuentaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", typeof(short));
    
            // The person type is a string code, while the person ID is an int. The two are
            // forwarded separately, and nothing here checks that they agree.
            var tipoPersonaIDParameter = tipoPersonaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoPersonaID", tipoPersonaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoPersonaID", typeof(string));
    
            var personaIDParameter = personaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonaID", personaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonaID", typeof(int));
    
            var tasaEducativaTipoIDParameter = tasaEducativaTipoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", tasaEducativaTipoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaTipoID", typeof(short));
    
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaEducativaID", typeof(short));
    
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(short));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(short));
    
            var descripcionConceptoParameter = descripcionConcepto != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DescripcionConcepto", descripcionConcepto) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DescripcionConcepto", typeof(string));
    
            // Amounts are decimals passed without rounding. A null amount is sent as NULL, not as
            // zero, so a line with only a debit should pass montoHaber as null or as 0m, depending
            // on what the procedure expects.
            var montoDebeParameter = montoDebe.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoDebe", montoDebe) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoDebe", typeof(decimal));
    
            // The debit and credit amounts are independent. For example, 100.00 debit with 0
            // credit and 0 debit with 100.00 credit are both accepted here, and so is 100 on both
            // sides.
            var montoHaberParameter = montoHaber.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoHaber", montoHaber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoHaber", typeof(decimal));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The procedure name and all thirteen parameter names must match the function import.
            // Adding an argument requires updating the model as well as this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspLibroDiarioInsert", ingresoIDParameter, fechaParameter, cuentaIDParameter, tipoPersonaIDParameter, personaIDParameter, tasaEducativaTipoIDParameter, tasaEducativaIDParameter, medioPagoIDParameter, tipoDocumentoIDParameter, descripcionConceptoParameter, montoDebeParameter, montoHaberParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs uspMedioPagoInsert with a description, four flags, the linked account, the branch
        /// and the company. It returns the rows-affected integer rather than a result value, unlike
        /// the other inserts here, so a new payment-means ID is not available through this method.
        /// </summary>
        public virtual int uspMedioPagoInsert(string descripcion, string afectaBanco, string pideNroCheque, string pideNroVoucher, string pideNroTarjeta, Nullable<short> cuentaID, Nullable<short> sucursalID, string empresaID)
        {
            var descripcionParameter = descripcion != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", descripcion) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", typeof(string));
    
            // AfectaBanco and the three PideNro flags are strings, not booleans. Their contents
            // are forwarded as given, and no conversion or validation of the flag values happens
            // here.
            var afectaBancoParameter = afectaBanco != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AfectaBanco", afectaBanco) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AfectaBanco", typeof(string));
    
            var pideNroChequeParameter = pideNroCheque != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroCheque", pideNroCheque) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroCheque", typeof(string));
    
            var pideNroVoucherParameter = pideNroVoucher != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroVoucher", pideNroVoucher) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroVoucher", typeof(string));
    
            var pideNroTarjetaParameter = pideNroTarjeta != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroTarjeta", pideNroTarjeta) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PideNroTarjeta", typeof(string));
    
            // The linked account and the branch are short IDs. Null for either is sent as NULL.
            var cuentaIDParameter = cuentaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", cuentaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // All eight parameters go to the non-generic ExecuteFunction, so any rows the
            // procedure selects are not returned to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMedioPagoInsert", descripcionParameter, afectaBancoParameter, pideNroChequeParameter, pideNroVoucherParameter, pideNroTarjetaParameter, cuentaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
