/*
 * Exposes database stored procedures as typed methods on an Entity Framework DbContext, one method
 * per procedure. Each method turns every argument into an ObjectParameter, using a typed parameter
 * with no value when the argument is null. It then passes those parameters, in the order of its
 * own signature, to ObjectContext.ExecuteFunction under the procedure's name. The methods share
 * only the context and its connection, so they need no call order. All return the integer from the
 * non-generic ExecuteFunction except uspAulaInsert, which returns the procedure's result set as
 * nullable decimals.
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
        /// Passes every field of the uspAlumnoUpdate call through unchanged; nothing here
        /// validates, trims or defaults a value. Any field left null reaches the procedure as a
        /// typed NULL, so whether null means "keep the old value" or "clear it" depends on the
        /// procedure, not this wrapper. The method is virtual, so a derived context or test double
        /// can override it.
        /// </summary>
        public virtual int uspAlumnoUpdate(Nullable<int> alumnoID, string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string ubigeoID, string ubigeoIDProcedencia, string paisIDNacionalidad, string direccion, string referenciaDireccion, Nullable<short> tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoFijo, string telefonoMovil, string email, string emailInstitucional, string observacionesSalud, Nullable<short> profesionID, string lugarTrabajo, string gradoInstruccionID, string parentescoTutor, Nullable<bool> discapacidad, Nullable<int> institucionProcedenciaID, string tallaID, Nullable<byte> tallaPantalon, Nullable<byte> cantVacunasCovid, string empresaID, Nullable<short> sucursalIDActual, Nullable<int> usuarioModId, Nullable<short> sucursalID)
        {
            // Nullable value types are tested with HasValue and strings with != null. With a
            // value, the parameter's type is inferred from that value; without one, the typeof
            // argument gives the type. For example, alumnoID = 15 yields AlumnoID = 15, and
            // alumnoID = null yields an int-typed AlumnoID holding NULL.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Only null takes the typeless branch. An empty string is not null, so apellidoPaterno
            // = "" is sent as an empty value, not as NULL.
            var apellidoPaternoParameter = apellidoPaterno != null ?
                new ObjectParameter("ApellidoPaterno", apellidoPaterno) :
                new ObjectParameter("ApellidoPaterno", typeof(string));
    
            var apellidoMaternoParameter = apellidoMaterno != null ?
                new ObjectParameter("ApellidoMaterno", apellidoMaterno) :
                new ObjectParameter("ApellidoMaterno", typeof(string));
    
            var nombresParameter = nombres != null ?
                new ObjectParameter("Nombres", nombres) :
                new ObjectParameter("Nombres", typeof(string));
    
            var estadoCivilParameter = estadoCivil != null ?
                new ObjectParameter("EstadoCivil", estadoCivil) :
                new ObjectParameter("EstadoCivil", typeof(string));
    
            var sexoParameter = sexo != null ?
                new ObjectParameter("Sexo", sexo) :
                new ObjectParameter("Sexo", typeof(string));
    
            var ubigeoIDParameter = ubigeoID != null ?
                new ObjectParameter("UbigeoID", ubigeoID) :
                new ObjectParameter("UbigeoID", typeof(string));
    
            var ubigeoIDProcedenciaParameter = ubigeoIDProcedencia != null ?
                new ObjectParameter("UbigeoIDProcedencia", ubigeoIDProcedencia) :
                new ObjectParameter("UbigeoIDProcedencia", typeof(string));
    
            var paisIDNacionalidadParameter = paisIDNacionalidad != null ?
                new ObjectParameter("PaisIDNacionalidad", paisIDNacionalidad) :
                new ObjectParameter("PaisIDNacionalidad", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            var referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            // tipoDocumentoID is a short, so the int-typed identifiers above and the short ones
            // here cannot be swapped without a cast at the call site. The parameter type follows
            // the Nullable<short> signature.
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // fechaNacimiento is passed with its full DateTime value, time part included. If the
            // procedure compares only dates, the caller must strip the time first, because no
            // truncation happens here.
            var fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            var lugarNacimientoParameter = lugarNacimiento != null ?
                new ObjectParameter("LugarNacimiento", lugarNacimiento) :
                new ObjectParameter("LugarNacimiento", typeof(string));
    
            var telefonoFijoParameter = telefonoFijo != null ?
                new ObjectParameter("TelefonoFijo", telefonoFijo) :
                new ObjectParameter("TelefonoFijo", typeof(string));
    
            var telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var emailInstitucionalParameter = emailInstitucional != null ?
                new ObjectParameter("EmailInstitucional", emailInstitucional) :
                new ObjectParameter("EmailInstitucional", typeof(string));
    
            var observacionesSaludParameter = observacionesSalud != null ?
                new ObjectParameter("ObservacionesSalud", observacionesSalud) :
                new ObjectParameter("ObservacionesSalud", typeof(string));
    
            var profesionIDParameter = profesionID.HasValue ?
                new ObjectParameter("ProfesionID", profesionID) :
                new ObjectParameter("ProfesionID", typeof(short));
    
            var lugarTrabajoParameter = lugarTrabajo != null ?
                new ObjectParameter("LugarTrabajo", lugarTrabajo) :
                new ObjectParameter("LugarTrabajo", typeof(string));
    
            var gradoInstruccionIDParameter = gradoInstruccionID != null ?
                new ObjectParameter("GradoInstruccionID", gradoInstruccionID) :
                new ObjectParameter("GradoInstruccionID", typeof(string));
    
            var parentescoTutorParameter = parentescoTutor != null ?
                new ObjectParameter("ParentescoTutor", parentescoTutor) :
                new ObjectParameter("ParentescoTutor", typeof(string));
    
            // A bool? has three states. true and false send a value, and null sends a NULL bool
            // parameter, so a caller cannot use null to mean false.
            var discapacidadParameter = discapacidad.HasValue ?
                new ObjectParameter("Discapacidad", discapacidad) :
                new ObjectParameter("Discapacidad", typeof(bool));
    
            var institucionProcedenciaIDParameter = institucionProcedenciaID.HasValue ?
                new ObjectParameter("InstitucionProcedenciaID", institucionProcedenciaID) :
                new ObjectParameter("InstitucionProcedenciaID", typeof(int));
    
            var tallaIDParameter = tallaID != null ?
                new ObjectParameter("TallaID", tallaID) :
                new ObjectParameter("TallaID", typeof(string));
    
            // tallaPantalon and cantVacunasCovid are bytes, so their range is 0 to 255. A larger
            // count cannot be represented and must be narrowed by the caller before the call
            // compiles.
            var tallaPantalonParameter = tallaPantalon.HasValue ?
                new ObjectParameter("TallaPantalon", tallaPantalon) :
                new ObjectParameter("TallaPantalon", typeof(byte));
    
            var cantVacunasCovidParameter = cantVacunasCovid.HasValue ?
                new ObjectParameter("CantVacunasCovid", cantVacunasCovid) :
                new ObjectParameter("CantVacunasCovid", typeof(byte));
    
            // empresaID is a string here while the sucursal identifiers are shorts. The same
            // pairing, with the same types, recurs in every method of this context part.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var sucursalIDActualParameter = sucursalIDActual.HasValue ?
                new ObjectParameter("SucursalIDActual", sucursalIDActual) :
                new ObjectParameter("SucursalIDActual", typeof(short));
    
            var usuarioModIdParameter = usuarioModId.HasValue ?
                new ObjectParameter("UsuarioModId", usuarioModId) :
                new ObjectParameter("UsuarioModId", typeof(int));
    
            // sucursalIDActual and sucursalID are separate parameters with separate names, so both
            // reach the procedure even when they hold the same number.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // DbContext has no ExecuteFunction of its own. The cast to IObjectContextAdapter
            // reaches the underlying ObjectContext that does. The parameter list must keep the
            // procedure's declared order and names, because each ObjectParameter name has to match
            // the function import mapped for uspAlumnoUpdate.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoUpdate", alumnoIDParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, ubigeoIDParameter, ubigeoIDProcedenciaParameter, paisIDNacionalidadParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, emailParameter, emailInstitucionalParameter, observacionesSaludParameter, profesionIDParameter, lugarTrabajoParameter, gradoInstruccionIDParameter, parentescoTutorParameter, discapacidadParameter, institucionProcedenciaIDParameter, tallaIDParameter, tallaPantalonParameter, cantVacunasCovidParameter, empresaIDParameter, sucursalIDActualParameter, usuarioModIdParameter, sucursalIDParameter);
        }
    
        /// <summary>
        /// Takes the same arguments with the same parameter names as
        /// uspAsistenciaJustificacionUpdate below. The two differ only in the procedure name passed
        /// to ExecuteFunction, so a change to one signature needs a matching check on the other.
        /// </summary>
        public virtual int uspAsistenciaDetalleJustificacionUpdate(Nullable<int> tramiteID, string justificacion, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, Nullable<int> alumnoID, string listaRegistroAsistenciaDetalleID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // These parameter names mix casings, such as tramiteID and justificacion next to
            // AlumnoID and UsuarioModID. They are kept exactly as written because they are the
            // names matched against the mapped function import.
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var justificacionParameter = justificacion != null ?
                new ObjectParameter("justificacion", justificacion) :
                new ObjectParameter("justificacion", typeof(string));
    
            // fechaDesde and fechaHasta are passed independently and are never compared here. A
            // range with fechaDesde later than fechaHasta, or with only one end set, reaches the
            // procedure as given.
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("fechaDesde", fechaDesde) :
                new ObjectParameter("fechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("fechaHasta", fechaHasta) :
                new ObjectParameter("fechaHasta", typeof(System.DateTime));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // listaRegistroAsistenciaDetalleID is a single string, not a collection. Whatever list
            // format the caller builds goes to the procedure untouched, because this wrapper does
            // no splitting, joining or validation.
            var listaRegistroAsistenciaDetalleIDParameter = listaRegistroAsistenciaDetalleID != null ?
                new ObjectParameter("listaRegistroAsistenciaDetalleID", listaRegistroAsistenciaDetalleID) :
                new ObjectParameter("listaRegistroAsistenciaDetalleID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The int result comes straight from ExecuteFunction. This method adds nothing to it
            // and does not inspect it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAsistenciaDetalleJustificacionUpdate", tramiteIDParameter, justificacionParameter, fechaDesdeParameter, fechaHastaParameter, alumnoIDParameter, listaRegistroAsistenciaDetalleIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Builds the uspAsistenciaJustificacionInsert call from a single fecha rather than a date
        /// range. It returns the int from ExecuteFunction, not a generated key, so a caller needing
        /// a new identifier cannot get one from this method.
        /// </summary>
        public virtual int uspAsistenciaJustificacionInsert(Nullable<int> alumnoID, Nullable<System.DateTime> fecha, string justificacion, Nullable<int> personalID, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // One DateTime is sent as is, including any time of day. Passing DateTime.Now and
            // DateTime.Today for the same day therefore sends different values.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var justificacionParameter = justificacion != null ?
                new ObjectParameter("justificacion", justificacion) :
                new ObjectParameter("justificacion", typeof(string));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The parameters go in the order AlumnoID, fecha, justificacion, personalID,
            // SucursalID, EmpresaID, UsuarioAltaID, which follows the method signature. Reordering
            // the arguments in the signature without reordering this list would still pass every
            // parameter by name, but readers would lose the one-to-one layout.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAsistenciaJustificacionInsert", alumnoIDParameter, fechaParameter, justificacionParameter, personalIDParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Mirrors uspAsistenciaDetalleJustificacionUpdate argument for argument and sends to the
        /// uspAsistenciaJustificacionUpdate procedure instead. Choose the method by the procedure
        /// it must run, since the shown code treats their inputs identically.
        /// </summary>
        public virtual int uspAsistenciaJustificacionUpdate(Nullable<int> tramiteID, string justificacion, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, Nullable<int> alumnoID, string listaRegistroAsistenciaDetalleID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));
    
            var justificacionParameter = justificacion != null ?
                new ObjectParameter("justificacion", justificacion) :
                new ObjectParameter("justificacion", typeof(string));
    
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("fechaDesde", fechaDesde) :
                new ObjectParameter("fechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("fechaHasta", fechaHasta) :
                new ObjectParameter("fechaHasta", typeof(System.DateTime));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The list string is again forwarded verbatim. A null list becomes a NULL string
            // parameter, and an empty string is sent as an empty value.
            var listaRegistroAsistenciaDetalleIDParameter = listaRegistroAsistenciaDetalleID != null ?
                new ObjectParameter("listaRegistroAsistenciaDetalleID", listaRegistroAsistenciaDetalleID) :
                new ObjectParameter("listaRegistroAsistenciaDetalleID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction runs the procedure immediately within the context's connection. Any
            // database error surfaces as an exception from this call, not as a special return
            // value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAsistenciaJustificacionUpdate", tramiteIDParameter, justificacionParameter, fechaDesdeParameter, fechaHastaParameter, alumnoIDParameter, listaRegistroAsistenciaDetalleIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the other methods, this one calls the generic
        /// ExecuteFunction&lt;Nullable&lt;decimal&gt;&gt;. The procedure's result set is therefore
        /// materialized as a sequence of decimal? values instead of a row count. A row whose single
        /// column is NULL comes back as a null element rather than being skipped.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAulaInsert(string nombreAula, string tipoAulaID, string ubicacionID, string direccionAula, string colorAula, Nullable<short> sucursalID, string empresaID)
        {
            // A null nombreAula is sent as NULL like every other string. No length or emptiness
            // check happens before the call.
            var nombreAulaParameter = nombreAula != null ?
                new ObjectParameter("NombreAula", nombreAula) :
                new ObjectParameter("NombreAula", typeof(string));
    
            var tipoAulaIDParameter = tipoAulaID != null ?
                new ObjectParameter("TipoAulaID", tipoAulaID) :
                new ObjectParameter("TipoAulaID", typeof(string));
    
            var ubicacionIDParameter = ubicacionID != null ?
                new ObjectParameter("UbicacionID", ubicacionID) :
                new ObjectParameter("UbicacionID", typeof(string));
    
            var direccionAulaParameter = direccionAula != null ?
                new ObjectParameter("DireccionAula", direccionAula) :
                new ObjectParameter("DireccionAula", typeof(string));
    
            var colorAulaParameter = colorAula != null ?
                new ObjectParameter("ColorAula", colorAula) :
                new ObjectParameter("ColorAula", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The returned ObjectResult can be enumerated only once. A caller that needs the value
            // more than once should copy it first, for example with FirstOrDefault or ToList,
            // before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAulaInsert", nombreAulaParameter, tipoAulaIDParameter, ubicacionIDParameter, direccionAulaParameter, colorAulaParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Differs from uspAulaInsert by adding aulaID, which selects the row, and estadoID. It
        /// returns the int from the non-generic ExecuteFunction rather than a result set.
        /// </summary>
        public virtual int uspAulaUpdate(Nullable<short> aulaID, string nombreAula, string tipoAulaID, string ubicacionID, string direccionAula, string colorAula, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            // aulaID is a short, while the insert above returns its result as decimal?. A value
            // read from the insert result must be converted, for example with (short?)value,
            // before it is passed here, and values outside -32768 to 32767 cannot fit.
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var nombreAulaParameter = nombreAula != null ?
                new ObjectParameter("NombreAula", nombreAula) :
                new ObjectParameter("NombreAula", typeof(string));
    
            var tipoAulaIDParameter = tipoAulaID != null ?
                new ObjectParameter("TipoAulaID", tipoAulaID) :
                new ObjectParameter("TipoAulaID", typeof(string));
    
            var ubicacionIDParameter = ubicacionID != null ?
                new ObjectParameter("UbicacionID", ubicacionID) :
                new ObjectParameter("UbicacionID", typeof(string));
    
            var direccionAulaParameter = direccionAula != null ?
                new ObjectParameter("DireccionAula", direccionAula) :
                new ObjectParameter("DireccionAula", typeof(string));
    
            var colorAulaParameter = colorAula != null ?
                new ObjectParameter("ColorAula", colorAula) :
                new ObjectParameter("ColorAula", typeof(string));
    
            // estadoID is a string with no allowed-value check here. Any text, including an empty
            // string, is forwarded to the procedure.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Sends all nine parameters by name in signature order. A null aulaID sends a NULL
            // AulaID, and what the procedure does with that cannot be told from this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAulaUpdate", aulaIDParameter, nombreAulaParameter, tipoAulaIDParameter, ubicacionIDParameter, direccionAulaParameter, colorAulaParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends CarreraID, UnidadID, Peso, SucursalID and EmpresaID to
        /// uspCarreraDetalleUnidadInsertDelete in one call. Nothing in this wrapper chooses between
        /// inserting and deleting; every argument is forwarded, and any such choice is made by the
        /// procedure from the values it receives.
        /// </summary>
        public virtual int uspCarreraDetalleUnidadInsertDelete(Nullable<short> carreraID, Nullable<byte> unidadID, Nullable<short> peso, Nullable<short> sucursalID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // unidadID is a byte (0 to 255) while carreraID is a short, so the two identifiers
            // have different ranges and types at the call site.
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            // peso is a short, so weights are whole numbers from -32768 to 32767. A fractional
            // weight such as 2.5 cannot be passed through this parameter without rounding it
            // first.
            var pesoParameter = peso.HasValue ?
                new ObjectParameter("Peso", peso) :
                new ObjectParameter("Peso", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the int from ExecuteFunction unchanged. Callers should not read it as a flag
            // telling which branch the procedure took, because nothing here computes such a value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCarreraDetalleUnidadInsertDelete", carreraIDParameter, unidadIDParameter, pesoParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
