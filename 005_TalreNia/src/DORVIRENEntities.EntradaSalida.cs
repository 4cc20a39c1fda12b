/*
 * Exposes database stored procedures as typed C# methods on a partial Entity Framework 6
 * DbContext. Each method follows one path: every argument becomes a named ObjectParameter, which
 * carries the value when one is present or only a CLR type when the argument is null, and the full
 * set goes to ObjectContext.ExecuteFunction under the procedure's import name. Every method except
 * uspRegistroEntradaSalidaInsert returns the affected-row count as an int, while that one returns
 * rows materialised as uspRegistroEntradaSalidaInsert_Result. The methods share no fields, and
 * their only common state is the context's underlying ObjectContext and its connection.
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
        /// Sends 24 values to the uspPersonalUpdate procedure and returns the row count it reports.
        /// Every parameter is nullable, so nothing here forces a caller to supply the key or any
        /// column. Whether a null clears a column or leaves it unchanged is decided inside the
        /// procedure, not in this wrapper. The method is virtual, so a derived context or a test
        /// double can override it without touching the database.
        /// </summary>
        public virtual int uspPersonalUpdate(Nullable<int> personalID, string apellidoPaterno, string apellidoMaterno, string nombresPersonal, string direccion, string referenciaDireccion, string tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string telefonoFijo, string telefonoMovil, string sexo, string estadoCivil, string email, Nullable<short> profesionID, string ultimoTitulo, Nullable<byte> aniosExperiencia, Nullable<System.DateTime> fechaEntrada, Nullable<System.DateTime> fechaSalida, string estadoID, Nullable<short> areaID, Nullable<short> sucursalID, Nullable<int> usuarioModId, string empresaID)
        {
            // A present value, such as personalID = 42, gives a parameter holding 42. A null gives
            // a parameter that has only the type int and a null value, so the provider can still
            // declare the parameter type and send a database null. Passing a bare null value
            // without a type would leave the parameter type unknown.
            ObjectParameter personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            // For reference types the test is != null rather than HasValue. An empty or blank
            // string therefore still counts as a value and is sent as written, not as a database
            // null.
            ObjectParameter apellidoPaternoParameter = apellidoPaterno != null ?
                new ObjectParameter("ApellidoPaterno", apellidoPaterno) :
                new ObjectParameter("ApellidoPaterno", typeof(string));
    
            ObjectParameter apellidoMaternoParameter = apellidoMaterno != null ?
                new ObjectParameter("ApellidoMaterno", apellidoMaterno) :
                new ObjectParameter("ApellidoMaterno", typeof(string));
    
            ObjectParameter nombresPersonalParameter = nombresPersonal != null ?
                new ObjectParameter("NombresPersonal", nombresPersonal) :
                new ObjectParameter("NombresPersonal", typeof(string));
    
            ObjectParameter direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            ObjectParameter referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            ObjectParameter tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            ObjectParameter nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // The fallback type must match the nullable's underlying type, here System.DateTime.
            // If it differs, the parameter type seen by the provider no longer agrees with the
            // function import's declared parameter.
            ObjectParameter fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            ObjectParameter telefonoFijoParameter = telefonoFijo != null ?
                new ObjectParameter("TelefonoFijo", telefonoFijo) :
                new ObjectParameter("TelefonoFijo", typeof(string));
    
            ObjectParameter telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            ObjectParameter sexoParameter = sexo != null ?
                new ObjectParameter("Sexo", sexo) :
                new ObjectParameter("Sexo", typeof(string));
    
            ObjectParameter estadoCivilParameter = estadoCivil != null ?
                new ObjectParameter("EstadoCivil", estadoCivil) :
                new ObjectParameter("EstadoCivil", typeof(string));
    
            ObjectParameter emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            // The fallback uses short because profesionID is Nullable<short>. Changing the
            // declared type of the argument means changing this typeof as well, or the import's
            // parameter types will no longer match.
            ObjectParameter profesionIDParameter = profesionID.HasValue ?
                new ObjectParameter("ProfesionID", profesionID) :
                new ObjectParameter("ProfesionID", typeof(short));
    
            ObjectParameter ultimoTituloParameter = ultimoTitulo != null ?
                new ObjectParameter("UltimoTitulo", ultimoTitulo) :
                new ObjectParameter("UltimoTitulo", typeof(string));
    
            // The byte range holds aniosExperiencia, so a caller can only pass 0 through 255.
            // Larger numbers fail to compile as this argument and must be checked or converted
            // before the call.
            ObjectParameter aniosExperienciaParameter = aniosExperiencia.HasValue ?
                new ObjectParameter("AniosExperiencia", aniosExperiencia) :
                new ObjectParameter("AniosExperiencia", typeof(byte));
    
            ObjectParameter fechaEntradaParameter = fechaEntrada.HasValue ?
                new ObjectParameter("FechaEntrada", fechaEntrada) :
                new ObjectParameter("FechaEntrada", typeof(System.DateTime));
    
            ObjectParameter fechaSalidaParameter = fechaSalida.HasValue ?
                new ObjectParameter("FechaSalida", fechaSalida) :
                new ObjectParameter("FechaSalida", typeof(System.DateTime));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            ObjectParameter areaIDParameter = areaID.HasValue ?
                new ObjectParameter("AreaID", areaID) :
                new ObjectParameter("AreaID", typeof(short));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter usuarioModIdParameter = usuarioModId.HasValue ?
                new ObjectParameter("UsuarioModId", usuarioModId) :
                new ObjectParameter("UsuarioModId", typeof(int));
    
            // empresaID is the last argument here, and most methods in this class take it as their
            // final string argument. uspRolDelete is the exception and takes none.
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext that lies beneath the
            // DbContext API, because DbContext itself has no ExecuteFunction. The procedure runs
            // at once, and the int returned is the number of affected rows the provider reports.
            // EF matches the parameters to the import by their name strings, so each
            // "PersonalID"-style name must equal the import's parameter name exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalUpdate", personalIDParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresPersonalParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, sexoParameter, estadoCivilParameter, emailParameter, profesionIDParameter, ultimoTituloParameter, aniosExperienciaParameter, fechaEntradaParameter, fechaSalidaParameter, estadoIDParameter, areaIDParameter, sucursalIDParameter, usuarioModIdParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends an identifier, a password string and empresaID to uspPersonaPasswordUpdate and
        /// returns the reported row count. The password string goes into the parameter exactly as
        /// the caller passes it, because this wrapper applies no transformation.
        /// </summary>
        public virtual int uspPersonaPasswordUpdate(Nullable<int> personalID, string password, string empresaID)
        {
            ObjectParameter personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            // A null password becomes a typed null string parameter rather than an error, so this
            // wrapper does not reject a missing value and any such check must happen in the caller
            // or the procedure.
            ObjectParameter passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The string "uspPersonaPasswordUpdate" must name an existing function import in the
            // model; a mismatch surfaces only at run time when this line executes, not at compile
            // time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonaPasswordUpdate", personalIDParameter, passwordParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends the eight values of uspPersonaUpdateDatosWeb, beginning with tipoPersona and
        /// personaID, and returns the reported row count. How tipoPersona affects which record is
        /// changed is decided by the procedure, not here.
        /// </summary>
        public virtual int uspPersonaUpdateDatosWeb(string tipoPersona, Nullable<int> personaID, string direccion, string direccionReferencia, string telefono, Nullable<System.DateTime> fechaNacimiento, string email, string empresaID)
        {
            ObjectParameter tipoPersonaParameter = tipoPersona != null ?
                new ObjectParameter("TipoPersona", tipoPersona) :
                new ObjectParameter("TipoPersona", typeof(string));
    
            // personaID is Nullable<int>, so the method compiles and runs with no identifier at
            // all, sending a typed null int.
            ObjectParameter personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            ObjectParameter direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            // The parameter name here is "DireccionReferencia", while uspPersonalUpdate uses
            // "ReferenciaDireccion" for a similar value. Each string must follow its own import's
            // naming, so the two cannot be copied between methods unchanged.
            ObjectParameter direccionReferenciaParameter = direccionReferencia != null ?
                new ObjectParameter("DireccionReferencia", direccionReferencia) :
                new ObjectParameter("DireccionReferencia", typeof(string));
    
            ObjectParameter telefonoParameter = telefono != null ?
                new ObjectParameter("Telefono", telefono) :
                new ObjectParameter("Telefono", typeof(string));
    
            ObjectParameter fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            ObjectParameter emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The call executes immediately, and the int result is the row count the provider
            // reports for this procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonaUpdateDatosWeb", tipoPersonaParameter, personaIDParameter, direccionParameter, direccionReferenciaParameter, telefonoParameter, fechaNacimientoParameter, emailParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends procesoSubID, tipoAcceso and empresaID to uspProcesoSubUpdate and returns the
        /// reported row count.
        /// </summary>
        public virtual int uspProcesoSubUpdate(Nullable<int> procesoSubID, string tipoAcceso, string empresaID)
        {
            ObjectParameter procesoSubIDParameter = procesoSubID.HasValue ?
                new ObjectParameter("ProcesoSubID", procesoSubID) :
                new ObjectParameter("ProcesoSubID", typeof(int));
    
            ObjectParameter tipoAccesoParameter = tipoAcceso != null ?
                new ObjectParameter("TipoAcceso", tipoAcceso) :
                new ObjectParameter("TipoAcceso", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters are matched by name, so their order in this argument list does
            // not decide which import parameter receives which value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspProcesoSubUpdate", procesoSubIDParameter, tipoAccesoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspRegistroEntradaSalidaInsert, which unlike its neighbours returns rows instead
        /// of a count. The procedure runs when ExecuteFunction is called, while the result rows are
        /// read as the ObjectResult is enumerated. An ObjectResult can be enumerated only once, so
        /// a caller that needs the rows twice should copy them, for example with ToList, and should
        /// dispose the result when finished.
        /// </summary>
        public virtual ObjectResult<uspRegistroEntradaSalidaInsert_Result> uspRegistroEntradaSalidaInsert(string usuarioID, string tipoUsuario, Nullable<System.DateTime> fecha, Nullable<System.DateTime> horaEntrada, Nullable<System.DateTime> horaSalida, Nullable<decimal> temperatura, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            ObjectParameter usuarioIDParameter = usuarioID != null ?
                new ObjectParameter("UsuarioID", usuarioID) :
                new ObjectParameter("UsuarioID", typeof(string));
    
            ObjectParameter tipoUsuarioParameter = tipoUsuario != null ?
                new ObjectParameter("TipoUsuario", tipoUsuario) :
                new ObjectParameter("TipoUsuario", typeof(string));
    
            ObjectParameter fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            // horaEntrada and horaSalida are full DateTime values, not TimeSpan. Their null
            // fallback is therefore typed DateTime, and a caller sending only a time of day must
            // still build a DateTime for it.
            ObjectParameter horaEntradaParameter = horaEntrada.HasValue ?
                new ObjectParameter("HoraEntrada", horaEntrada) :
                new ObjectParameter("HoraEntrada", typeof(System.DateTime));
    
            ObjectParameter horaSalidaParameter = horaSalida.HasValue ?
                new ObjectParameter("HoraSalida", horaSalida) :
                new ObjectParameter("HoraSalida", typeof(System.DateTime));
    
            // temperatura is sent as a decimal, so its precision and scale are applied by the
            // provider and the procedure's parameter declaration, not by this wrapper.
            ObjectParameter temperaturaParameter = temperatura.HasValue ?
                new ObjectParameter("Temperatura", temperatura) :
                new ObjectParameter("Temperatura", typeof(decimal));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic ExecuteFunction<T> maps each result column onto
            // uspRegistroEntradaSalidaInsert_Result by name. If the procedure's result columns
            // change, that type must change with them, or materialisation fails while the rows are
            // being read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspRegistroEntradaSalidaInsert_Result>("uspRegistroEntradaSalidaInsert", usuarioIDParameter, tipoUsuarioParameter, fechaParameter, horaEntradaParameter, horaSalidaParameter, temperaturaParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a record identifier, comentario, estadoID and empresaID to
        /// uspRegistroEntradaSalidaUpdate and returns the reported row count.
        /// </summary>
        public virtual int uspRegistroEntradaSalidaUpdate(Nullable<int> registroEntradaSalidaID, string comentario, string estadoID, string empresaID)
        {
            ObjectParameter registroEntradaSalidaIDParameter = registroEntradaSalidaID.HasValue ?
                new ObjectParameter("RegistroEntradaSalidaID", registroEntradaSalidaID) :
                new ObjectParameter("RegistroEntradaSalidaID", typeof(int));
    
            // A null comentario becomes a typed null string, so a caller cannot tell from this
            // method whether a null leaves the stored comment unchanged or clears it; that depends
            // on the procedure.
            ObjectParameter comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // No result rows come back here, unlike the insert above, so any new identifier or
            // status from this procedure is not visible to the caller through this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroEntradaSalidaUpdate", registroEntradaSalidaIDParameter, comentarioParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends tramiteID, usuarioID, fecha, descripcion, estadoID, sucursalID and empresaID to
        /// uspRegistroEntradaSalidaUpdateAlumno and returns the reported row count.
        /// </summary>
        public virtual int uspRegistroEntradaSalidaUpdateAlumno(Nullable<int> tramiteID, string usuarioID, Nullable<System.DateTime> fecha, string descripcion, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            ObjectParameter tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            ObjectParameter usuarioIDParameter = usuarioID != null ?
                new ObjectParameter("UsuarioID", usuarioID) :
                new ObjectParameter("UsuarioID", typeof(string));
    
            // fecha is a full DateTime, so any time-of-day part the caller sets is sent along with
            // the date.
            ObjectParameter fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            ObjectParameter descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The argument list after the import name holds the seven parameters built above, each
            // matched to the import by its name string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroEntradaSalidaUpdateAlumno", tramiteIDParameter, usuarioIDParameter, fechaParameter, descripcionParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspRolDelete with a single short key and returns the reported row count. Unlike
        /// the other methods here, it takes no empresaID, so nothing in this call limits the delete
        /// by that value.
        /// </summary>
        public virtual int uspRolDelete(Nullable<short> rolID)
        {
            // A null rolID still reaches the procedure as a typed null short, so this wrapper does
            // not refuse a delete call that has no key.
            ObjectParameter rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRolDelete", rolIDParameter);
        }
    
        /// <summary>
        /// Sends the branch fields together with usuarioAltaID and sucursalID to uspSucursalInsert
        /// and returns the reported row count. Because the identifier is an input here, the caller
        /// supplies the key rather than getting one back.
        /// </summary>
        public virtual int uspSucursalInsert(string nombreSucursal, string direccion, string telefono, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            ObjectParameter nombreSucursalParameter = nombreSucursal != null ?
                new ObjectParameter("NombreSucursal", nombreSucursal) :
                new ObjectParameter("NombreSucursal", typeof(string));
    
            ObjectParameter direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            ObjectParameter telefonoParameter = telefono != null ?
                new ObjectParameter("Telefono", telefono) :
                new ObjectParameter("Telefono", typeof(string));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // usuarioAltaID is an int, while the key parameters in the branch methods are short.
            // The two fallback types differ accordingly, and each must match its own argument.
            ObjectParameter usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Only a row count comes back, so a caller learns whether rows changed but receives no
            // data from the inserted record.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSucursalInsert", nombreSucursalParameter, direccionParameter, telefonoParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the key first and usuarioModID near the end, the reverse of the insert's layout.
        /// Positional calls copied from uspSucursalInsert therefore need their arguments reordered.
        /// </summary>
        public virtual int uspSucursalUpdate(Nullable<short> sucursalID, string nombreSucursal, string direccion, string telefono, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter nombreSucursalParameter = nombreSucursal != null ?
                new ObjectParameter("NombreSucursal", nombreSucursal) :
                new ObjectParameter("NombreSucursal", typeof(string));
    
            ObjectParameter direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            ObjectParameter telefonoParameter = telefono != null ?
                new ObjectParameter("Telefono", telefono) :
                new ObjectParameter("Telefono", typeof(string));
    
            ObjectParameter estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // The parameter name here is "UsuarioModID" with upper-case ID, while
            // uspPersonalUpdate uses "UsuarioModId". Each string must match its own import.
            ObjectParameter usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The call returns the row count reported by the provider for uspSucursalUpdate.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSucursalUpdate", sucursalIDParameter, nombreSucursalParameter, direccionParameter, telefonoParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a bool campoTitulo and the identifying strings to uspTablaGenericaInsert and
        /// returns the reported row count.
        /// </summary>
        public virtual int uspTablaGenericaInsert(Nullable<bool> campoTitulo, string identificador, string campoID, string descripcion, Nullable<short> sucursalID, string empresaID)
        {
            // A null campoTitulo is sent as a typed null bool, a third state that is distinct from
            // both true and false.
            ObjectParameter campoTituloParameter = campoTitulo.HasValue ?
                new ObjectParameter("CampoTitulo", campoTitulo) :
                new ObjectParameter("CampoTitulo", typeof(bool));
    
            ObjectParameter identificadorParameter = identificador != null ?
                new ObjectParameter("Identificador", identificador) :
                new ObjectParameter("Identificador", typeof(string));
    
            ObjectParameter campoIDParameter = campoID != null ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(string));
    
            ObjectParameter descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Parameters are matched by name, so identificadorParameter following
            // campoTituloParameter here has no effect on which value the procedure receives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTablaGenericaInsert", campoTituloParameter, identificadorParameter, campoIDParameter, descripcionParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The argument order differs from uspTablaGenericaInsert: identificador comes first and
        /// campoTitulo second, and this method has no sucursalID. Because identificador, campoID
        /// and descripcion are all strings, a positional call that swaps two of them still compiles
        /// and sends the values under the wrong names.
        /// </summary>
        public virtual int uspTablaGenericaUpdate(string identificador, Nullable<bool> campoTitulo, string campoID, string descripcion, string empresaID)
        {
            ObjectParameter identificadorParameter = identificador != null ?
                new ObjectParameter("Identificador", identificador) :
                new ObjectParameter("Identificador", typeof(string));
    
            ObjectParameter campoTituloParameter = campoTitulo.HasValue ?
                new ObjectParameter("CampoTitulo", campoTitulo) :
                new ObjectParameter("CampoTitulo", typeof(bool));
    
            // campoID may be null here, and it is sent as a typed null string like every other
            // missing argument in this class.
            ObjectParameter campoIDParameter = campoID != null ?
                new ObjectParameter("CampoID", campoID) :
                new ObjectParameter("CampoID", typeof(string));
    
            ObjectParameter descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The method returns the row count that the provider reports after
            // uspTablaGenericaUpdate runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTablaGenericaUpdate", identificadorParameter, campoTituloParameter, campoIDParameter, descripcionParameter, empresaIDParameter);
        }
    }
}
