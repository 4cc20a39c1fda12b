/*
 * Exposes database stored functions on the Entity Framework context as typed C# methods, one
 * method for each function name passed to ExecuteFunction. Each method turns every argument into
 * an ObjectParameter, giving it a value when the argument is non-null and only a CLR type when it
 * is null, so every parameter is still sent in a fixed order. All methods reach the underlying
 * ObjectContext through the IObjectContextAdapter cast on this context. They read no fields of the
 * class and can be called in any order. Methods returning int hand back the count that
 * ExecuteFunction reports, while the three returning ObjectResult<Nullable<decimal>> yield the
 * function's single-column result set.
 */
namespace TalreNia
{
    #region Librerías

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    using TalreNia;


    #endregion

    #region Clases

    public partial class DORVIRENEntities: DbContext
    {

        #region Métodos

        /// <summary>
        /// Calls uspTipoDatosInsert with six parameters and returns its result as a sequence of
        /// nullable decimals rather than a row count. The result is read from the database when
        /// enumerated, and an ObjectResult can be enumerated only once, so a caller that needs the
        /// value twice has to copy it first, for example with FirstOrDefault or ToList.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspTipoDatosInsert(Nullable<short> padreID, string tipoID, string tipoGrupoID, string descripcion, Nullable<short> sucursalID, string empresaID)
        {
            // With padreID = 5 the parameter carries the value 5. With padreID = null it is
            // created with only typeof(short), so the function receives a database null typed as a
            // short and the argument is not dropped from the call.
            var padreIDParameter = padreID.HasValue ?
                new ObjectParameter("padreID", padreID) :
                new ObjectParameter("padreID", typeof(short));
    
            // Strings follow the same rule through a null check instead of HasValue: any non-null
            // string is sent as given, and null becomes a typed string parameter with no value.
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            var tipoGrupoIDParameter = tipoGrupoID != null ?
                new ObjectParameter("TipoGrupoID", tipoGrupoID) :
                new ObjectParameter("TipoGrupoID", typeof(string));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameters are passed in the same order as the method's arguments.
            // ExecuteFunction<Nullable<decimal>> turns each result row into one nullable decimal,
            // so a row whose value is null yields null in the sequence.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspTipoDatosInsert", padreIDParameter, tipoIDParameter, tipoGrupoIDParameter, descripcionParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls ProveedorClienteUpdate with twelve parameters and returns the int reported by
        /// ExecuteFunction, not a value computed by the procedure itself. Every argument is
        /// nullable, but a null is sent to the procedure as a database null; this method gives it
        /// no meaning such as leaving a field unchanged. What the procedure does with it is decided
        /// in the database.
        /// </summary>
        public virtual int ProveedorClienteUpdate(Nullable<int> proveedorClienteID, string razonSocial, string direccion, string nroDocumento, string telefono1, string telefono2, string telefono3, string email, Nullable<bool> activo, Nullable<bool> lCliente, Nullable<bool> lProveedor, string empresaID)
        {
            // A null proveedorClienteID still produces a parameter typed as int, so the call is
            // made even without an identifier; nothing in this method checks for that case before
            // the round trip.
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));
    
            var razonSocialParameter = razonSocial != null ?
                new ObjectParameter("RazonSocial", razonSocial) :
                new ObjectParameter("RazonSocial", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var telefono1Parameter = telefono1 != null ?
                new ObjectParameter("Telefono1", telefono1) :
                new ObjectParameter("Telefono1", typeof(string));
    
            var telefono2Parameter = telefono2 != null ?
                new ObjectParameter("Telefono2", telefono2) :
                new ObjectParameter("Telefono2", typeof(string));
    
            var telefono3Parameter = telefono3 != null ?
                new ObjectParameter("Telefono3", telefono3) :
                new ObjectParameter("Telefono3", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            // The three flags are Nullable<bool>. True or false is sent as that value and null
            // becomes a typed bool parameter with no value, so three distinct states reach the
            // procedure, not two.
            var activoParameter = activo.HasValue ?
                new ObjectParameter("Activo", activo) :
                new ObjectParameter("Activo", typeof(bool));
    
            var lClienteParameter = lCliente.HasValue ?
                new ObjectParameter("lCliente", lCliente) :
                new ObjectParameter("lCliente", typeof(bool));
    
            var lProveedorParameter = lProveedor.HasValue ?
                new ObjectParameter("lProveedor", lProveedor) :
                new ObjectParameter("lProveedor", typeof(bool));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The non-generic ExecuteFunction overload is used here because no result set is
            // mapped; its int is the affected-row count reported through the provider.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProveedorClienteUpdate", proveedorClienteIDParameter, razonSocialParameter, direccionParameter, nroDocumentoParameter, telefono1Parameter, telefono2Parameter, telefono3Parameter, emailParameter, activoParameter, lClienteParameter, lProveedorParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAnularEgresoXID with egresoID and usuarioModID and returns the int from
        /// ExecuteFunction.
        /// </summary>
        public virtual int uspAnularEgresoXID(Nullable<int> egresoID, Nullable<int> usuarioModID)
        {
            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));
    
            // usuarioModID follows the same null rule as egresoID, so leaving out the user still
            // sends a typed int null rather than skipping the parameter.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAnularEgresoXID", egresoIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Calls uspAnularIngreso with seven values, where uspAnularIngresoXID below takes a single
        /// ingresoID. Which of the two to call depends on whether the caller holds that identifier
        /// or these document fields.
        /// </summary>
        public virtual int uspAnularIngreso(string serieDoc, string numeroDoc, Nullable<short> tipoDocumentoID, Nullable<int> personaID, string tipoIngresoID, Nullable<int> usuarioModId, string empresaID)
        {
            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));
    
            var numeroDocParameter = numeroDoc != null ?
                new ObjectParameter("NumeroDoc", numeroDoc) :
                new ObjectParameter("NumeroDoc", typeof(string));
    
            // tipoDocumentoID is sent as a short while personaID below is an int. The CLR type
            // given for the null case is the argument's own underlying type, so a null call and a
            // non-null call send the same parameter type.
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter("TipoIngresoID", tipoIngresoID) :
                new ObjectParameter("TipoIngresoID", typeof(string));
    
            var usuarioModIdParameter = usuarioModId.HasValue ?
                new ObjectParameter("UsuarioModId", usuarioModId) :
                new ObjectParameter("UsuarioModId", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The seven parameters are passed in argument order; adding or removing one means
            // changing the signature, the parameter built for it, and this argument list together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAnularIngreso", serieDocParameter, numeroDocParameter, tipoDocumentoIDParameter, personaIDParameter, tipoIngresoIDParameter, usuarioModIdParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAnularIngresoXID with the same two-argument shape as uspAnularEgresoXID,
        /// passing IngresoID where that method passes EgresoID.
        /// </summary>
        public virtual int uspAnularIngresoXID(Nullable<int> ingresoID, Nullable<int> usuarioModID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // Returns the int from ExecuteFunction; a null ingresoID still reaches the database as
            // a typed int null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAnularIngresoXID", ingresoIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Calls uspCajaEstadoUpdate with cajaID, sucursalID, estadoID, usuarioModID and empresaID.
        /// cajaID and sucursalID are shorts, so values outside -32768 to 32767 cannot be passed
        /// without a cast at the caller.
        /// </summary>
        public virtual int uspCajaEstadoUpdate(Nullable<short> cajaID, Nullable<short> sucursalID, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // estadoID is a string, so the state is sent as text; null gives a typed string
            // parameter with no value.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajaEstadoUpdate", cajaIDParameter, sucursalIDParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCajaPersonaInsert with seven parameters, including two Nullable&lt;DateTime&gt;
        /// values. The method compares nothing: horaInicio and horaFin are passed as given, so a
        /// horaFin earlier than horaInicio reaches the procedure unchanged.
        /// </summary>
        public virtual int uspCajaPersonaInsert(Nullable<int> personaID, Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> horaInicio, Nullable<System.DateTime> horaFin, Nullable<int> usuarioAltaID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // For DateTime arguments the null case uses typeof(System.DateTime). For example,
            // horaInicio = null with horaFin set sends a null start and a real end.
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.DateTime));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the int from ExecuteFunction; unlike uspCuentaInsert and the other
            // ObjectResult methods, no result value is read back here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajaPersonaInsert", personaIDParameter, cajaIDParameter, sucursalIDParameter, horaInicioParameter, horaFinParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCajaPersonaUpdate, which takes personaCajaID as its first parameter, where
        /// uspCajaPersonaInsert takes cajaID and sucursalID instead; personaID is passed in both.
        /// </summary>
        public virtual int uspCajaPersonaUpdate(Nullable<int> personaCajaID, Nullable<int> personaID, Nullable<System.DateTime> horaInicio, Nullable<System.DateTime> horaFin, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var personaCajaIDParameter = personaCajaID.HasValue ?
                new ObjectParameter("PersonaCajaID", personaCajaID) :
                new ObjectParameter("PersonaCajaID", typeof(int));
    
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.DateTime));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajaPersonaUpdate", personaCajaIDParameter, personaIDParameter, horaInicioParameter, horaFinParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCajeroEstadoUpdate with the same parameters as uspCajaEstadoUpdate plus a
        /// leading personaID, six in all.
        /// </summary>
        public virtual int uspCajeroEstadoUpdate(Nullable<int> personaID, Nullable<short> cajaID, Nullable<short> sucursalID, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajeroEstadoUpdate", personaIDParameter, cajaIDParameter, sucursalIDParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCuentaDelete with cuentaID only; unlike most methods here it takes no
        /// empresaID. A null cuentaID still makes the call, with a typed short null.
        /// </summary>
        public virtual int uspCuentaDelete(Nullable<short> cuentaID)
        {
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            // Returns the int reported by ExecuteFunction; whether zero means nothing was deleted
            // depends on how the procedure reports its rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCuentaDelete", cuentaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCuentaEnlaceInsert and returns an ObjectResult&lt;Nullable&lt;decimal&gt;&gt;
        /// that is read when enumerated and can be enumerated only once, as with
        /// uspTipoDatosInsert.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspCuentaEnlaceInsert(Nullable<short> tasaEducativaID, Nullable<short> cuentaID, string tipoDH, Nullable<short> porcentaje, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(short));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var tipoDHParameter = tipoDH != null ?
                new ObjectParameter("TipoDH", tipoDH) :
                new ObjectParameter("TipoDH", typeof(string));
    
            // porcentaje is a Nullable<short>, so only whole numbers can be passed: 15 is sent as
            // 15, and a fractional value would have to be rounded by the caller first.
            var porcentajeParameter = porcentaje.HasValue ?
                new ObjectParameter("Porcentaje", porcentaje) :
                new ObjectParameter("Porcentaje", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction<Nullable<decimal>> is called with the six parameters in argument
            // order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCuentaEnlaceInsert", tasaEducativaIDParameter, cuentaIDParameter, tipoDHParameter, porcentajeParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCuentaGrupoUpdate with cuentaID, iDGrupo and empresaID. The argument iDGrupo
        /// becomes the parameter "IDGrupo", and a value outside the short range has to be rejected
        /// or cast before this call.
        /// </summary>
        public virtual int uspCuentaGrupoUpdate(Nullable<short> cuentaID, Nullable<short> iDGrupo, string empresaID)
        {
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var iDGrupoParameter = iDGrupo.HasValue ?
                new ObjectParameter("IDGrupo", iDGrupo) :
                new ObjectParameter("IDGrupo", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCuentaGrupoUpdate", cuentaIDParameter, iDGrupoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspCuentaInsert with ten parameters and returns an
        /// ObjectResult&lt;Nullable&lt;decimal&gt;&gt; that can be enumerated only once.
        /// tipoInternaContable, claseID, tipoCuentaContableID and sucursalID are
        /// Nullable&lt;byte&gt;, so each accepts only 0 to 255. A sucursalID held as a short for
        /// the other methods needs an explicit cast here, for example (byte)3, and values above 255
        /// do not fit.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspCuentaInsert(Nullable<byte> tipoInternaContable, Nullable<byte> claseID, Nullable<short> grupoID, string ctaCnt, string nombreCuenta, Nullable<byte> tipoCuentaContableID, string estadoID, Nullable<int> usuarioAltaID, Nullable<byte> sucursalID, string empresaID)
        {
            var tipoInternaContableParameter = tipoInternaContable.HasValue ?
                new ObjectParameter("TipoInternaContable", tipoInternaContable) :
                new ObjectParameter("TipoInternaContable", typeof(byte));
    
            var claseIDParameter = claseID.HasValue ?
                new ObjectParameter("ClaseID", claseID) :
                new ObjectParameter("ClaseID", typeof(byte));
    
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(short));
    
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
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // With sucursalID null the parameter is typed as byte, matching this argument's type
            // rather than the short used for SucursalID elsewhere in this class.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ten parameters are passed to ExecuteFunction<Nullable<decimal>> in argument
            // order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCuentaInsert", tipoInternaContableParameter, claseIDParameter, grupoIDParameter, ctaCntParameter, nombreCuentaParameter, tipoCuentaContableIDParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        #endregion

    }

    #endregion

}
