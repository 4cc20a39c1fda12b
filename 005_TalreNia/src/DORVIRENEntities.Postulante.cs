/*
 * Wraps database stored procedures for applicant records as methods on the Entity Framework
 * context, covering a document update, an applicant insert, an applicant update and linking an
 * applicant to a student. Each method turns its arguments one by one into named ObjectParameter
 * objects and hands them all to ObjectContext.ExecuteFunction under the procedure's function
 * import name. A missing nullable value or a null string becomes a typed parameter with no value,
 * so the procedure receives a database NULL of the right type. The methods share no state beyond
 * the context itself and can be called in any order.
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
        /// Sends one document row's changes to uspPostulanteDocumentoUpdate and returns the int
        /// that the non-generic ExecuteFunction reports as rows affected. Every argument may be
        /// null; nothing is checked here, so whether a null key or date is accepted is decided by
        /// the procedure. The method is virtual, so a derived context can override it.
        /// </summary>
        public virtual int uspPostulanteDocumentoUpdate(Nullable<int> postulanteDocumentoID, Nullable<System.DateTime> fechaRecEnt, Nullable<byte> cantidad, string observacion, Nullable<int> usuarioModID)
        {
            // With a value such as 42, the boxed Nullable<int> becomes a boxed int, and EF infers
            // the parameter type as int from it. With null, only the type is given, so the same
            // named parameter still exists and carries a NULL of type int.
            var postulanteDocumentoIDParameter = postulanteDocumentoID.HasValue ?
                new ObjectParameter("PostulanteDocumentoID", postulanteDocumentoID) :
                new ObjectParameter("PostulanteDocumentoID", typeof(int));
    
            // A null date gives a typed DateTime parameter with no value rather than a default
            // DateTime, so the procedure sees NULL and not the minimum date.
            var fechaRecEntParameter = fechaRecEnt.HasValue ?
                new ObjectParameter("FechaRecEnt", fechaRecEnt) :
                new ObjectParameter("FechaRecEnt", typeof(System.DateTime));
    
            // Cantidad is a byte, so callers can pass only 0 to 255; a larger count has to be
            // narrowed before it reaches this method.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(byte));
    
            // Strings are tested against null only, so any non-null string, whatever its content,
            // is passed as given; only a null reference turns into a typed NULL.
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            // The parameter name string must match the function import's parameter name in the
            // model exactly, as with every other parameter in this file.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is what reaches
            // the underlying ObjectContext that exposes ExecuteFunction. The procedure runs at
            // this call, not later.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPostulanteDocumentoUpdate", postulanteDocumentoIDParameter, fechaRecEntParameter, cantidadParameter, observacionParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Inserts an applicant with personal, contact, admission and guardian data through
        /// uspPostulanteInsert, passing 34 parameters built in the same order as the arguments.
        /// Unlike the update methods, it uses the generic ExecuteFunction and returns an
        /// ObjectResult of nullable decimals read from the procedure's result set rather than a row
        /// count. The result can be enumerated only once, and any element may be null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPostulanteInsert(string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string paisIDNacionalidad, Nullable<short> tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoMovil, string telefonoAlternativo, string direccionDomicilio, Nullable<int> institucionProcedenciaID, Nullable<short> idiomaMaternoID, string email, Nullable<byte> medioComunicacionID, Nullable<byte> hobbieID, string ubigeoIDDireccion, string apoderadoTipoPersonaID, string apoderadoDestriTipoPersona, Nullable<byte> modalidadAdmisionID, Nullable<byte> modalidadAdmisionExoneracionID, string apoderadoTipoDocumentoID, string apoderadoNroDocumento, string apoderadoApellidoPaterno, string apoderadoApellidoMaterno, string apoderadoNombres, string apoderadoTelefono, Nullable<bool> aceptaContrato, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // Same null pattern as every other text argument: a null surname is sent as a typed
            // NULL string, and it is left to the procedure whether that is allowed.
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
    
            var paisIDNacionalidadParameter = paisIDNacionalidad != null ?
                new ObjectParameter("PaisIDNacionalidad", paisIDNacionalidad) :
                new ObjectParameter("PaisIDNacionalidad", typeof(string));
    
            // Short-typed identifiers are built with typeof(short) in the null branch so the NULL
            // keeps the same type as a supplied value; a mismatch here would break the mapping to
            // the function import.
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // A birth date that is missing is sent as a DateTime-typed NULL; no range or age check
            // happens on this side.
            var fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            var lugarNacimientoParameter = lugarNacimiento != null ?
                new ObjectParameter("LugarNacimiento", lugarNacimiento) :
                new ObjectParameter("LugarNacimiento", typeof(string));
    
            var telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            var telefonoAlternativoParameter = telefonoAlternativo != null ?
                new ObjectParameter("TelefonoAlternativo", telefonoAlternativo) :
                new ObjectParameter("TelefonoAlternativo", typeof(string));
    
            var direccionDomicilioParameter = direccionDomicilio != null ?
                new ObjectParameter("DireccionDomicilio", direccionDomicilio) :
                new ObjectParameter("DireccionDomicilio", typeof(string));
    
            var institucionProcedenciaIDParameter = institucionProcedenciaID.HasValue ?
                new ObjectParameter("InstitucionProcedenciaID", institucionProcedenciaID) :
                new ObjectParameter("InstitucionProcedenciaID", typeof(int));
    
            var idiomaMaternoIDParameter = idiomaMaternoID.HasValue ?
                new ObjectParameter("IdiomaMaternoID", idiomaMaternoID) :
                new ObjectParameter("IdiomaMaternoID", typeof(short));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            // The byte-typed identifiers such as this one and HobbieID, ModalidadAdmisionID and
            // ModalidadAdmisionExoneracionID accept only 0 to 255 as non-null values.
            var medioComunicacionIDParameter = medioComunicacionID.HasValue ?
                new ObjectParameter("MedioComunicacionID", medioComunicacionID) :
                new ObjectParameter("MedioComunicacionID", typeof(byte));
    
            var hobbieIDParameter = hobbieID.HasValue ?
                new ObjectParameter("HobbieID", hobbieID) :
                new ObjectParameter("HobbieID", typeof(byte));
    
            var ubigeoIDDireccionParameter = ubigeoIDDireccion != null ?
                new ObjectParameter("UbigeoIDDireccion", ubigeoIDDireccion) :
                new ObjectParameter("UbigeoIDDireccion", typeof(string));
    
            var apoderadoTipoPersonaIDParameter = apoderadoTipoPersonaID != null ?
                new ObjectParameter("ApoderadoTipoPersonaID", apoderadoTipoPersonaID) :
                new ObjectParameter("ApoderadoTipoPersonaID", typeof(string));
    
            var apoderadoDestriTipoPersonaParameter = apoderadoDestriTipoPersona != null ?
                new ObjectParameter("ApoderadoDestriTipoPersona", apoderadoDestriTipoPersona) :
                new ObjectParameter("ApoderadoDestriTipoPersona", typeof(string));
    
            var modalidadAdmisionIDParameter = modalidadAdmisionID.HasValue ?
                new ObjectParameter("ModalidadAdmisionID", modalidadAdmisionID) :
                new ObjectParameter("ModalidadAdmisionID", typeof(byte));
    
            var modalidadAdmisionExoneracionIDParameter = modalidadAdmisionExoneracionID.HasValue ?
                new ObjectParameter("ModalidadAdmisionExoneracionID", modalidadAdmisionExoneracionID) :
                new ObjectParameter("ModalidadAdmisionExoneracionID", typeof(byte));
    
            var apoderadoTipoDocumentoIDParameter = apoderadoTipoDocumentoID != null ?
                new ObjectParameter("ApoderadoTipoDocumentoID", apoderadoTipoDocumentoID) :
                new ObjectParameter("ApoderadoTipoDocumentoID", typeof(string));
    
            var apoderadoNroDocumentoParameter = apoderadoNroDocumento != null ?
                new ObjectParameter("ApoderadoNroDocumento", apoderadoNroDocumento) :
                new ObjectParameter("ApoderadoNroDocumento", typeof(string));
    
            var apoderadoApellidoPaternoParameter = apoderadoApellidoPaterno != null ?
                new ObjectParameter("ApoderadoApellidoPaterno", apoderadoApellidoPaterno) :
                new ObjectParameter("ApoderadoApellidoPaterno", typeof(string));
    
            var apoderadoApellidoMaternoParameter = apoderadoApellidoMaterno != null ?
                new ObjectParameter("ApoderadoApellidoMaterno", apoderadoApellidoMaterno) :
                new ObjectParameter("ApoderadoApellidoMaterno", typeof(string));
    
            var apoderadoNombresParameter = apoderadoNombres != null ?
                new ObjectParameter("ApoderadoNombres", apoderadoNombres) :
                new ObjectParameter("ApoderadoNombres", typeof(string));
    
            var apoderadoTelefonoParameter = apoderadoTelefono != null ?
                new ObjectParameter("ApoderadoTelefono", apoderadoTelefono) :
                new ObjectParameter("ApoderadoTelefono", typeof(string));
    
            // Contract acceptance is three-valued here: true, false, or a bool-typed NULL when the
            // caller passes null.
            var aceptaContratoParameter = aceptaContrato.HasValue ?
                new ObjectParameter("AceptaContrato", aceptaContrato) :
                new ObjectParameter("AceptaContrato", typeof(bool));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // The insert records the creating user through UsuarioAltaID, whereas the update
            // methods send UsuarioModID in the matching position.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic overload maps each row of the procedure's result set to a
            // Nullable<decimal>. A caller wanting a single value has to enumerate the ObjectResult
            // once and take the element it needs. An empty result set gives an empty sequence
            // rather than an exception at this point.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPostulanteInsert", apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, paisIDNacionalidadParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoMovilParameter, telefonoAlternativoParameter, direccionDomicilioParameter, institucionProcedenciaIDParameter, idiomaMaternoIDParameter, emailParameter, medioComunicacionIDParameter, hobbieIDParameter, ubigeoIDDireccionParameter, apoderadoTipoPersonaIDParameter, apoderadoDestriTipoPersonaParameter, modalidadAdmisionIDParameter, modalidadAdmisionExoneracionIDParameter, apoderadoTipoDocumentoIDParameter, apoderadoNroDocumentoParameter, apoderadoApellidoPaternoParameter, apoderadoApellidoMaternoParameter, apoderadoNombresParameter, apoderadoTelefonoParameter, aceptaContratoParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates an existing applicant through uspPostulanteUpdate with the insert's field set
        /// plus the leading PostulanteID key and UsuarioModID in place of UsuarioAltaID, 35
        /// parameters in all. It returns the row count int from the non-generic ExecuteFunction
        /// instead of a result set. Adding or removing a field means changing the signature, the
        /// parameter block and the argument list of the ExecuteFunction call together.
        /// </summary>
        public virtual int uspPostulanteUpdate(Nullable<int> postulanteID, string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string paisIDNacionalidad, Nullable<short> tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoMovil, string telefonoAlternativo, string direccionDomicilio, Nullable<int> institucionProcedenciaID, Nullable<short> idiomaMaternoID, string email, Nullable<byte> medioComunicacionID, Nullable<byte> hobbieID, string ubigeoIDDireccion, string apoderadoTipoPersonaID, string apoderadoDestriTipoPersona, Nullable<byte> modalidadAdmisionID, Nullable<byte> modalidadAdmisionExoneracionID, string apoderadoTipoDocumentoID, string apoderadoNroDocumento, string apoderadoApellidoPaterno, string apoderadoApellidoMaterno, string apoderadoNombres, string apoderadoTelefono, Nullable<bool> aceptaContrato, string estadoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // The key is the first parameter built and passed; a null key is still sent, as an
            // int-typed NULL, and how the procedure treats it is not decided here.
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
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
    
            var paisIDNacionalidadParameter = paisIDNacionalidad != null ?
                new ObjectParameter("PaisIDNacionalidad", paisIDNacionalidad) :
                new ObjectParameter("PaisIDNacionalidad", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            var lugarNacimientoParameter = lugarNacimiento != null ?
                new ObjectParameter("LugarNacimiento", lugarNacimiento) :
                new ObjectParameter("LugarNacimiento", typeof(string));
    
            var telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            var telefonoAlternativoParameter = telefonoAlternativo != null ?
                new ObjectParameter("TelefonoAlternativo", telefonoAlternativo) :
                new ObjectParameter("TelefonoAlternativo", typeof(string));
    
            var direccionDomicilioParameter = direccionDomicilio != null ?
                new ObjectParameter("DireccionDomicilio", direccionDomicilio) :
                new ObjectParameter("DireccionDomicilio", typeof(string));
    
            var institucionProcedenciaIDParameter = institucionProcedenciaID.HasValue ?
                new ObjectParameter("InstitucionProcedenciaID", institucionProcedenciaID) :
                new ObjectParameter("InstitucionProcedenciaID", typeof(int));
    
            var idiomaMaternoIDParameter = idiomaMaternoID.HasValue ?
                new ObjectParameter("IdiomaMaternoID", idiomaMaternoID) :
                new ObjectParameter("IdiomaMaternoID", typeof(short));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var medioComunicacionIDParameter = medioComunicacionID.HasValue ?
                new ObjectParameter("MedioComunicacionID", medioComunicacionID) :
                new ObjectParameter("MedioComunicacionID", typeof(byte));
    
            var hobbieIDParameter = hobbieID.HasValue ?
                new ObjectParameter("HobbieID", hobbieID) :
                new ObjectParameter("HobbieID", typeof(byte));
    
            var ubigeoIDDireccionParameter = ubigeoIDDireccion != null ?
                new ObjectParameter("UbigeoIDDireccion", ubigeoIDDireccion) :
                new ObjectParameter("UbigeoIDDireccion", typeof(string));
    
            var apoderadoTipoPersonaIDParameter = apoderadoTipoPersonaID != null ?
                new ObjectParameter("ApoderadoTipoPersonaID", apoderadoTipoPersonaID) :
                new ObjectParameter("ApoderadoTipoPersonaID", typeof(string));
    
            var apoderadoDestriTipoPersonaParameter = apoderadoDestriTipoPersona != null ?
                new ObjectParameter("ApoderadoDestriTipoPersona", apoderadoDestriTipoPersona) :
                new ObjectParameter("ApoderadoDestriTipoPersona", typeof(string));
    
            var modalidadAdmisionIDParameter = modalidadAdmisionID.HasValue ?
                new ObjectParameter("ModalidadAdmisionID", modalidadAdmisionID) :
                new ObjectParameter("ModalidadAdmisionID", typeof(byte));
    
            var modalidadAdmisionExoneracionIDParameter = modalidadAdmisionExoneracionID.HasValue ?
                new ObjectParameter("ModalidadAdmisionExoneracionID", modalidadAdmisionExoneracionID) :
                new ObjectParameter("ModalidadAdmisionExoneracionID", typeof(byte));
    
            var apoderadoTipoDocumentoIDParameter = apoderadoTipoDocumentoID != null ?
                new ObjectParameter("ApoderadoTipoDocumentoID", apoderadoTipoDocumentoID) :
                new ObjectParameter("ApoderadoTipoDocumentoID", typeof(string));
    
            var apoderadoNroDocumentoParameter = apoderadoNroDocumento != null ?
                new ObjectParameter("ApoderadoNroDocumento", apoderadoNroDocumento) :
                new ObjectParameter("ApoderadoNroDocumento", typeof(string));
    
            var apoderadoApellidoPaternoParameter = apoderadoApellidoPaterno != null ?
                new ObjectParameter("ApoderadoApellidoPaterno", apoderadoApellidoPaterno) :
                new ObjectParameter("ApoderadoApellidoPaterno", typeof(string));
    
            var apoderadoApellidoMaternoParameter = apoderadoApellidoMaterno != null ?
                new ObjectParameter("ApoderadoApellidoMaterno", apoderadoApellidoMaterno) :
                new ObjectParameter("ApoderadoApellidoMaterno", typeof(string));
    
            var apoderadoNombresParameter = apoderadoNombres != null ?
                new ObjectParameter("ApoderadoNombres", apoderadoNombres) :
                new ObjectParameter("ApoderadoNombres", typeof(string));
    
            var apoderadoTelefonoParameter = apoderadoTelefono != null ?
                new ObjectParameter("ApoderadoTelefono", apoderadoTelefono) :
                new ObjectParameter("ApoderadoTelefono", typeof(string));
    
            var aceptaContratoParameter = aceptaContrato.HasValue ?
                new ObjectParameter("AceptaContrato", aceptaContrato) :
                new ObjectParameter("AceptaContrato", typeof(bool));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // The modifying user replaces the insert's UsuarioAltaID; the parameter name must be
            // UsuarioModID to match this procedure's import.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter list mirrors the insert call with PostulanteID prepended and
            // UsuarioModID swapped in, and the returned int is whatever ExecuteFunction reports
            // for the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPostulanteUpdate", postulanteIDParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, paisIDNacionalidadParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoMovilParameter, telefonoAlternativoParameter, direccionDomicilioParameter, institucionProcedenciaIDParameter, idiomaMaternoIDParameter, emailParameter, medioComunicacionIDParameter, hobbieIDParameter, ubigeoIDDireccionParameter, apoderadoTipoPersonaIDParameter, apoderadoDestriTipoPersonaParameter, modalidadAdmisionIDParameter, modalidadAdmisionExoneracionIDParameter, apoderadoTipoDocumentoIDParameter, apoderadoNroDocumentoParameter, apoderadoApellidoPaternoParameter, apoderadoApellidoMaternoParameter, apoderadoNombresParameter, apoderadoTelefonoParameter, aceptaContratoParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Links an applicant to a student record by passing both identifiers, the modifying user
        /// and the branch and company values to uspPostulanteUpdateAlumno. It returns the
        /// non-generic ExecuteFunction's int. None of the five arguments is validated here.
        /// </summary>
        public virtual int uspPostulanteUpdateAlumno(Nullable<int> postulanteID, Nullable<int> alumnoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // For example, postulanteID 7 and alumnoID 15 produce two int parameters with those
            // values, while a null for either yields an int-typed NULL under the same name.
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            // AlumnoID is built exactly like PostulanteID, so the two can be confused only by
            // argument order at the call site, not by type.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All five parameters are passed even when their values are null, so the procedure
            // always receives its full parameter set and sees missing values as NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPostulanteUpdateAlumno", postulanteIDParameter, alumnoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
