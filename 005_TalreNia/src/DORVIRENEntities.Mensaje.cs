/*
 * Exposes database stored procedures as typed C# methods on the DORVIRENEntities context, one
 * method per procedure, for the Maquina, Mensaje, Novedad and Permisos procedures. Each method
 * builds one ObjectParameter per argument, sending a typed null whenever an argument is null, then
 * passes them in a fixed order to ObjectContext.ExecuteFunction under the procedure's import name.
 * Methods returning int give back the count that ExecuteFunction reports for the call. The three
 * methods returning ObjectResult<decimal?> instead give back whatever rows the procedure selects.
 * The methods keep no state of their own beyond the shared context, so no call order is needed
 * between them.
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
        /// Runs uspMaquinaInsert with six arguments. Every argument may be null, and a null
        /// argument reaches the procedure as a database null rather than being skipped. The method
        /// is virtual, so a derived context can override it, for example to substitute behaviour in
        /// tests.
        /// </summary>
        public virtual int uspMaquinaInsert(string nombreMaquina, Nullable<short> marcaID, Nullable<short> modeloID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // A null string cannot supply its own type, so the typed constructor is used and the
            // parameter still declares string with a null value. Using the value constructor with
            // null would leave EF without a parameter type.
            var nombreMaquinaParameter = nombreMaquina != null ?
                new ObjectParameter("NombreMaquina", nombreMaquina) :
                new ObjectParameter("NombreMaquina", typeof(string));
    
            // HasValue decides between a boxed short and a typed null. The declared type, short
            // here, has to match the parameter type of the function import, or EF cannot bind it.
            var marcaIDParameter = marcaID.HasValue ?
                new ObjectParameter("MarcaID", marcaID) :
                new ObjectParameter("MarcaID", typeof(short));
    
            var modeloIDParameter = modeloID.HasValue ?
                new ObjectParameter("ModeloID", modeloID) :
                new ObjectParameter("ModeloID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach the underlying ObjectContext. The name string and each ObjectParameter name
            // must match the function import in the model exactly. If they do not, the call fails
            // at run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaquinaInsert", nombreMaquinaParameter, marcaIDParameter, modeloIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspMaquinaUpdate. The key, maquinaID, is a short here, whereas the Mensaje and
        /// Novedad keys below are int. A caller moving values between these methods has to respect
        /// that narrower range, -32768 to 32767.
        /// </summary>
        public virtual int uspMaquinaUpdate(Nullable<short> maquinaID, string nombreMaquina, Nullable<short> marcaID, Nullable<short> modeloID, Nullable<int> usuarioModID)
        {
            // A missing maquinaID is still sent, as a typed null. Whether the procedure then
            // updates nothing or raises an error is decided by the database, not by this method.
            var maquinaIDParameter = maquinaID.HasValue ?
                new ObjectParameter("MaquinaID", maquinaID) :
                new ObjectParameter("MaquinaID", typeof(short));
    
            var nombreMaquinaParameter = nombreMaquina != null ?
                new ObjectParameter("NombreMaquina", nombreMaquina) :
                new ObjectParameter("NombreMaquina", typeof(string));
    
            var marcaIDParameter = marcaID.HasValue ?
                new ObjectParameter("MarcaID", marcaID) :
                new ObjectParameter("MarcaID", typeof(short));
    
            var modeloIDParameter = modeloID.HasValue ?
                new ObjectParameter("ModeloID", modeloID) :
                new ObjectParameter("ModeloID", typeof(short));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // Returns the int that ExecuteFunction reports for the call. The method does not
            // inspect it, so a caller that needs to detect an update that matched no row must
            // check the value itself.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaquinaUpdate", maquinaIDParameter, nombreMaquinaParameter, marcaIDParameter, modeloIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Runs uspMensajeDelete with a single key. It follows the same null-to-typed-null rule, so
        /// calling it with null still executes the procedure, with a null MensajeID.
        /// </summary>
        public virtual int uspMensajeDelete(Nullable<int> mensajeID)
        {
            var mensajeIDParameter = mensajeID.HasValue ?
                new ObjectParameter("MensajeID", mensajeID) :
                new ObjectParameter("MensajeID", typeof(int));
    
            // The count from ExecuteFunction is passed straight back. Deleting an ID that does not
            // exist is not treated as an error here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMensajeDelete", mensajeIDParameter);
        }
    
        /// <summary>
        /// Runs uspMensajeDetalleInsert, pairing a MensajeID with a PersonaIDDestino. Revisado is
        /// passed as a string, not a bool, so its value format is whatever the procedure's
        /// parameter expects.
        /// </summary>
        public virtual int uspMensajeDetalleInsert(Nullable<int> mensajeID, Nullable<int> personaIDDestino, string revisado, string empresaID)
        {
            var mensajeIDParameter = mensajeID.HasValue ?
                new ObjectParameter("MensajeID", mensajeID) :
                new ObjectParameter("MensajeID", typeof(int));
    
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            // Revisado follows the string rule. Null becomes a typed string null, while an empty
            // string is sent as an actual empty value, so the two reach the procedure differently.
            var revisadoParameter = revisado != null ?
                new ObjectParameter("Revisado", revisado) :
                new ObjectParameter("Revisado", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameters are passed in the same order as the method's arguments: MensajeID,
            // PersonaIDDestino, Revisado, EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMensajeDetalleInsert", mensajeIDParameter, personaIDDestinoParameter, revisadoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspMensajeDocumentoUpdate, which changes only the Documento field of the message
        /// identified by mensajeID. UsuarioModID and EmpresaID travel with it.
        /// </summary>
        public virtual int uspMensajeDocumentoUpdate(Nullable<int> mensajeID, string documento, Nullable<int> usuarioModID, string empresaID)
        {
            var mensajeIDParameter = mensajeID.HasValue ?
                new ObjectParameter("MensajeID", mensajeID) :
                new ObjectParameter("MensajeID", typeof(int));
    
            // Documento is sent as given. No length or content checks are made here, so any limit
            // on it comes from the procedure's parameter definition.
            var documentoParameter = documento != null ?
                new ObjectParameter("Documento", documento) :
                new ObjectParameter("Documento", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The int result is whatever ExecuteFunction reports for this procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMensajeDocumentoUpdate", mensajeIDParameter, documentoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspMensajeInsert with twelve arguments. It is one of three methods here that use
        /// the generic ExecuteFunction, so rows selected by the procedure come back as nullable
        /// decimals. The other methods return only a count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMensajeInsert(Nullable<int> personaIDOrigen, string tipoMensajeID, string asunto, string cuerpoMensaje, string fotoNombre, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechaCaducidad, string documento, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var personaIDOrigenParameter = personaIDOrigen.HasValue ?
                new ObjectParameter("PersonaIDOrigen", personaIDOrigen) :
                new ObjectParameter("PersonaIDOrigen", typeof(int));
    
            var tipoMensajeIDParameter = tipoMensajeID != null ?
                new ObjectParameter("TipoMensajeID", tipoMensajeID) :
                new ObjectParameter("TipoMensajeID", typeof(string));
    
            var asuntoParameter = asunto != null ?
                new ObjectParameter("Asunto", asunto) :
                new ObjectParameter("Asunto", typeof(string));
    
            var cuerpoMensajeParameter = cuerpoMensaje != null ?
                new ObjectParameter("CuerpoMensaje", cuerpoMensaje) :
                new ObjectParameter("CuerpoMensaje", typeof(string));
    
            var fotoNombreParameter = fotoNombre != null ?
                new ObjectParameter("FotoNombre", fotoNombre) :
                new ObjectParameter("FotoNombre", typeof(string));
    
            // Fecha and FechaCaducidad are sent with System.DateTime as their null type. A null
            // date therefore reaches the procedure as a typed database null rather than as a
            // default DateTime value.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var fechaCaducidadParameter = fechaCaducidad.HasValue ?
                new ObjectParameter("FechaCaducidad", fechaCaducidad) :
                new ObjectParameter("FechaCaducidad", typeof(System.DateTime));
    
            var documentoParameter = documento != null ?
                new ObjectParameter("Documento", documento) :
                new ObjectParameter("Documento", typeof(string));
    
            // EstadoID is a string code passed through unchanged. The values it may take are
            // defined by the database, not here.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // SucursalID is a short, like in uspMaquinaInsert. UsuarioAltaID and the person IDs
            // stay int.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction<decimal?> maps each row the procedure selects to one nullable
            // decimal. The ObjectResult can be enumerated only once. For example, if the procedure
            // selects one row holding 42, reading the result with FirstOrDefault yields 42. A
            // second enumeration of the same ObjectResult throws instead of rereading the rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspMensajeInsert", personaIDOrigenParameter, tipoMensajeIDParameter, asuntoParameter, cuerpoMensajeParameter, fotoNombreParameter, fechaParameter, fechaCaducidadParameter, documentoParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspMensajeUpdate. It changes CuerpoMensaje and EstadoID for the given MensajeID and
        /// records UsuarioModID, with EmpresaID passed alongside.
        /// </summary>
        public virtual int uspMensajeUpdate(Nullable<int> mensajeID, string cuerpoMensaje, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var mensajeIDParameter = mensajeID.HasValue ?
                new ObjectParameter("MensajeID", mensajeID) :
                new ObjectParameter("MensajeID", typeof(int));
    
            // A null CuerpoMensaje is sent as a typed null, not omitted. Whether that clears the
            // stored body or leaves it unchanged is decided by the procedure.
            var cuerpoMensajeParameter = cuerpoMensaje != null ?
                new ObjectParameter("CuerpoMensaje", cuerpoMensaje) :
                new ObjectParameter("CuerpoMensaje", typeof(string));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The call passes five parameters in argument order and returns the count
            // ExecuteFunction reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMensajeUpdate", mensajeIDParameter, cuerpoMensajeParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspNovedadCuerpoNovedadUpdate. It sets only CuerpoNovedad for one NovedadID under
        /// an EmpresaID, and records no modifying user, unlike uspNovedadUpdate.
        /// </summary>
        public virtual int uspNovedadCuerpoNovedadUpdate(Nullable<int> novedadID, string cuerpoNovedad, string empresaID)
        {
            var novedadIDParameter = novedadID.HasValue ?
                new ObjectParameter("NovedadID", novedadID) :
                new ObjectParameter("NovedadID", typeof(int));
    
            var cuerpoNovedadParameter = cuerpoNovedad != null ?
                new ObjectParameter("CuerpoNovedad", cuerpoNovedad) :
                new ObjectParameter("CuerpoNovedad", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result is the int from ExecuteFunction and is returned unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNovedadCuerpoNovedadUpdate", novedadIDParameter, cuerpoNovedadParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspNovedadDetalleInsert, linking one NovedadID to one PersonaIDDestino. Calling it
        /// twice with the same pair executes the procedure twice, because the method does no
        /// duplicate check.
        /// </summary>
        public virtual int uspNovedadDetalleInsert(Nullable<int> novedadID, Nullable<int> personaIDDestino, string empresaID)
        {
            var novedadIDParameter = novedadID.HasValue ?
                new ObjectParameter("NovedadID", novedadID) :
                new ObjectParameter("NovedadID", typeof(int));
    
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters are passed in argument order: NovedadID, PersonaIDDestino,
            // EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNovedadDetalleInsert", novedadIDParameter, personaIDDestinoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspNovedadInsert with ten arguments. Like uspMensajeInsert, it returns the
        /// procedure's selected rows as an ObjectResult&lt;decimal?&gt; instead of a count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspNovedadInsert(string tipoID, string aplicativoDestinoID, Nullable<int> personaIDOrigen, Nullable<int> personaIDDestino, string titulo, string urlNovedad, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            var aplicativoDestinoIDParameter = aplicativoDestinoID != null ?
                new ObjectParameter("AplicativoDestinoID", aplicativoDestinoID) :
                new ObjectParameter("AplicativoDestinoID", typeof(string));
    
            var personaIDOrigenParameter = personaIDOrigen.HasValue ?
                new ObjectParameter("PersonaIDOrigen", personaIDOrigen) :
                new ObjectParameter("PersonaIDOrigen", typeof(int));
    
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            // UrlNovedad is passed as a plain string. The method does not parse or validate it.
            var urlNovedadParameter = urlNovedad != null ?
                new ObjectParameter("UrlNovedad", urlNovedad) :
                new ObjectParameter("UrlNovedad", typeof(string));
    
            // FechaInicio and FechaFin are sent independently. The method does not check that
            // FechaInicio is before FechaFin, so any such rule is left to the procedure.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic call reads the selected rows as nullable decimals. The same
            // single-enumeration rule as uspMensajeInsert applies to the returned ObjectResult.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspNovedadInsert", tipoIDParameter, aplicativoDestinoIDParameter, personaIDOrigenParameter, personaIDDestinoParameter, tituloParameter, urlNovedadParameter, fechaInicioParameter, fechaFinParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspNovedadUpdate for one NovedadID. It can change PersonaIDDestino, Titulo, both
        /// dates and UrlNovedad, and it records UsuarioModID.
        /// </summary>
        public virtual int uspNovedadUpdate(Nullable<int> novedadID, Nullable<int> personaIDDestino, string titulo, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string urlNovedad, Nullable<int> usuarioModID, string empresaID)
        {
            var novedadIDParameter = novedadID.HasValue ?
                new ObjectParameter("NovedadID", novedadID) :
                new ObjectParameter("NovedadID", typeof(int));
    
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            // A null date here becomes a typed DateTime null, the same as in uspNovedadInsert, so
            // the procedure cannot tell an omitted date from an explicit null.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var urlNovedadParameter = urlNovedad != null ?
                new ObjectParameter("UrlNovedad", urlNovedad) :
                new ObjectParameter("UrlNovedad", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Eight parameters go to ExecuteFunction in the same order as the method signature,
            // and the returned int is the reported count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNovedadUpdate", novedadIDParameter, personaIDDestinoParameter, tituloParameter, fechaInicioParameter, fechaFinParameter, urlNovedadParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPermisosSubInsert, combining ProcesoSubID, PersonalID, RolID and TipoAccesoID,
        /// with an optional PersonaAutorizacionID. It returns the selected rows as nullable
        /// decimals, like the other two generic calls.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPermisosSubInsert(Nullable<int> procesoSubID, Nullable<int> personalID, Nullable<short> rolID, string tipoAccesoID, Nullable<int> personaAutorizacionID, Nullable<short> sucursalID, string empresaID)
        {
            var procesoSubIDParameter = procesoSubID.HasValue ?
                new ObjectParameter("ProcesoSubID", procesoSubID) :
                new ObjectParameter("ProcesoSubID", typeof(int));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            // RolID is a short, like SucursalID. PersonalID and PersonaAutorizacionID stay int.
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            var tipoAccesoIDParameter = tipoAccesoID != null ?
                new ObjectParameter("TipoAccesoID", tipoAccesoID) :
                new ObjectParameter("TipoAccesoID", typeof(string));
    
            var personaAutorizacionIDParameter = personaAutorizacionID.HasValue ?
                new ObjectParameter("PersonaAutorizacionID", personaAutorizacionID) :
                new ObjectParameter("PersonaAutorizacionID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectResult<decimal?> can be read only once, so a caller needing the value more
            // than once should copy it out first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPermisosSubInsert", procesoSubIDParameter, personalIDParameter, rolIDParameter, tipoAccesoIDParameter, personaAutorizacionIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPermisosSubUpdate. It changes TipoAccesoID and PersonaAutorizacionID for one
        /// PermisoSubID, and records no modifying user.
        /// </summary>
        public virtual int uspPermisosSubUpdate(Nullable<int> permisoSubID, string tipoAccesoID, Nullable<int> personaAutorizacionID, string empresaID)
        {
            var permisoSubIDParameter = permisoSubID.HasValue ?
                new ObjectParameter("PermisoSubID", permisoSubID) :
                new ObjectParameter("PermisoSubID", typeof(int));
    
            var tipoAccesoIDParameter = tipoAccesoID != null ?
                new ObjectParameter("TipoAccesoID", tipoAccesoID) :
                new ObjectParameter("TipoAccesoID", typeof(string));
    
            var personaAutorizacionIDParameter = personaAutorizacionID.HasValue ?
                new ObjectParameter("PersonaAutorizacionID", personaAutorizacionID) :
                new ObjectParameter("PersonaAutorizacionID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The four parameters go through in argument order, and the count from ExecuteFunction
            // is returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPermisosSubUpdate", permisoSubIDParameter, tipoAccesoIDParameter, personaAutorizacionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPermisosTramiteInsertUpdate, keyed by codigoTramite and PersonalID. ApruebaSN is
        /// the only bool argument in these methods. UsuarioAltaModID is the single user ID passed
        /// to this procedure.
        /// </summary>
        public virtual int uspPermisosTramiteInsertUpdate(string codigoTramite, Nullable<int> personalID, Nullable<bool> apruebaSN, Nullable<int> usuarioAltaModID, Nullable<short> sucursalID, string empresaID)
        {
            // This parameter name starts in lower case, unlike all the others. ObjectParameter
            // names must match the function import's declared name, so it must not be capitalised
            // to match the rest.
            var codigoTramiteParameter = codigoTramite != null ?
                new ObjectParameter("codigoTramite", codigoTramite) :
                new ObjectParameter("codigoTramite", typeof(string));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            // A null ApruebaSN is sent as a typed bool null. That is a third state, distinct from
            // both true and false.
            var apruebaSNParameter = apruebaSN.HasValue ?
                new ObjectParameter("ApruebaSN", apruebaSN) :
                new ObjectParameter("ApruebaSN", typeof(bool));
    
            var usuarioAltaModIDParameter = usuarioAltaModID.HasValue ?
                new ObjectParameter("UsuarioAltaModID", usuarioAltaModID) :
                new ObjectParameter("UsuarioAltaModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the int from ExecuteFunction. The method itself does not distinguish whether
            // the procedure inserted a row or updated an existing one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPermisosTramiteInsertUpdate", codigoTramiteParameter, personalIDParameter, apruebaSNParameter, usuarioAltaModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
