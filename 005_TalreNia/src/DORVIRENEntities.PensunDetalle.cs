/*
 * Wraps stored procedures as ordinary C# methods on the entity context, so callers can add or
 * change records through them. Each method turns its arguments into named ObjectParameter objects,
 * one per procedure parameter, and hands them to the ObjectContext under this DbContext, which
 * runs the function import with the same name. A null argument still yields a parameter, typed but
 * without a value, so the procedure always gets its full parameter list and sees NULL for what the
 * caller left out. The methods keep no state of their own beyond the context and need no calling
 * order. All but one return the int from ExecuteFunction; the detail insert returns the rows the
 * procedure yields.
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
        /// Runs uspParienteInsert with all 25 arguments. Any argument may be null; each one becomes
        /// a parameter either way. The int result is what the non-generic ExecuteFunction reports
        /// for a procedure that returns no mapped rows, which is the affected-row count the
        /// database gives back. Being virtual, the method can be overridden, for example by a test
        /// double of the context.
        /// </summary>
        public virtual int uspParienteInsert(string tipoPersonaID, string tipoParienteID, Nullable<int> alumnoID, string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string ubigeoID, string direccion, string referenciaDireccion, string tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoFijo, string telefonoMovil, string email, Nullable<short> profesionID, string lugarTrabajo, string gradoInstruccionID, string parentescoTutor, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // For reference-type arguments, the null check chooses between a parameter that
            // carries the value and one built from the type alone. The typed form has a null
            // value, so the procedure gets NULL. An empty string is not null and is sent as an
            // empty string. For example, tipoPersonaID "" passes "", while tipoPersonaID null
            // passes NULL typed as string.
            var tipoPersonaIDParameter = tipoPersonaID != null ?
                new ObjectParameter("TipoPersonaID", tipoPersonaID) :
                new ObjectParameter("TipoPersonaID", typeof(string));
    
            var tipoParienteIDParameter = tipoParienteID != null ?
                new ObjectParameter("TipoParienteID", tipoParienteID) :
                new ObjectParameter("TipoParienteID", typeof(string));
    
            // Nullable arguments are tested with HasValue. When a value is present, passing the
            // Nullable as object boxes the underlying int, so the parameter's type comes from that
            // value. When it is absent, typeof(int) supplies the type so the parameter can still
            // be mapped. For example, alumnoID 42 sends 42, while alumnoID null sends NULL typed
            // as int.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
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
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            var referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // A missing birth date still gets a DateTime-typed parameter. The database therefore
            // receives a typed NULL rather than a parameter with no type, and the date keeps
            // whatever time part the caller put in.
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
    
            // The user id is given by the caller, not read from any session or context state here.
            // A caller that omits it sends NULL for UsuarioAltaID.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // Branch and company identifiers come last in this call and in every other insert in
            // this class. SucursalID appears only in the insert methods; the update, delete and
            // single-field methods pass EmpresaID alone.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The strings given to each ObjectParameter must be the parameter names declared for
            // the uspParienteInsert import in the model. Renaming one, or dropping one from this
            // list, makes the call fail when it runs rather than at compile time. Any error the
            // procedure raises surfaces from this call as an exception.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspParienteInsert", tipoPersonaIDParameter, tipoParienteIDParameter, alumnoIDParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, ubigeoIDParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, emailParameter, profesionIDParameter, lugarTrabajoParameter, gradoInstruccionIDParameter, parentescoTutorParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspParienteUpdate with 23 arguments. Unlike the insert, it takes parienteID to pick
        /// the row and usuarioModID for the user. It has no tipoPersonaID, alumnoID or sucursalID.
        /// The returned int is the affected-row count from ExecuteFunction.
        /// </summary>
        public virtual int uspParienteUpdate(Nullable<int> parienteID, string tipoParienteID, string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string ubigeoID, string direccion, string referenciaDireccion, string tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoFijo, string telefonoMovil, string email, Nullable<short> profesionID, string lugarTrabajo, string gradoInstruccionID, string parentescoTutor, Nullable<int> usuarioModID, string empresaID)
        {
            // parienteID picks which record the procedure acts on. Passing null sends a NULL
            // ParienteID. What the procedure does with that is decided in the database, not in
            // this method.
            var parienteIDParameter = parienteID.HasValue ?
                new ObjectParameter("ParienteID", parienteID) :
                new ObjectParameter("ParienteID", typeof(int));
    
            var tipoParienteIDParameter = tipoParienteID != null ?
                new ObjectParameter("TipoParienteID", tipoParienteID) :
                new ObjectParameter("TipoParienteID", typeof(string));
    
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
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            var referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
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
    
            // The modifying user goes in UsuarioModID, while the insert uses UsuarioAltaID; each
            // procedure expects its own name. A null value is sent as an int-typed NULL.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Every value is forwarded as given, including nulls. Whether a NULL field is stored
            // or kept is decided by the procedure, not by this wrapper. Callers cannot tell the
            // two cases apart from here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspParienteUpdate", parienteIDParameter, tipoParienteIDParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, ubigeoIDParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, emailParameter, profesionIDParameter, lugarTrabajoParameter, gradoInstruccionIDParameter, parentescoTutorParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleCicloInsert with nine arguments. The plan, specialty and
        /// plan-curricular ids are shorts, and cicloID is a byte, so only values from 0 to 255 fit.
        /// The result is the affected-row count from ExecuteFunction.
        /// </summary>
        public virtual int uspPensunDetalleCicloInsert(Nullable<short> pensunID, Nullable<short> especialidadID, Nullable<byte> cicloID, string titulo, string nroResolucion, Nullable<short> planCurricularID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var especialidadIDParameter = especialidadID.HasValue ?
                new ObjectParameter("EspecialidadID", especialidadID) :
                new ObjectParameter("EspecialidadID", typeof(short));
    
            // cicloID is the only byte-typed argument in this method. When it is null, the
            // parameter is typed as byte so the NULL maps to the same parameter type as a supplied
            // value.
            var cicloIDParameter = cicloID.HasValue ?
                new ObjectParameter("CicloID", cicloID) :
                new ObjectParameter("CicloID", typeof(byte));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            var nroResolucionParameter = nroResolucion != null ?
                new ObjectParameter("NroResolucion", nroResolucion) :
                new ObjectParameter("NroResolucion", typeof(string));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The nine parameters are passed in the same order as the method's arguments. The
            // import name must match the one declared in the model exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleCicloInsert", pensunIDParameter, especialidadIDParameter, cicloIDParameter, tituloParameter, nroResolucionParameter, planCurricularIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleCicloUpdate with the record id, titulo, nroResolucion, usuarioModID
        /// and empresaID. The id argument and its parameter are spelled PensunDetalleCiloID. That
        /// spelling is what gets sent to the procedure, so it must match the import's declared
        /// parameter name.
        /// </summary>
        public virtual int uspPensunDetalleCicloUpdate(Nullable<int> pensunDetalleCiloID, string titulo, string nroResolucion, Nullable<int> usuarioModID, string empresaID)
        {
            // The id is an int here, while the matching insert takes short and byte keys. The
            // update therefore finds its row by a single int id, not by the plan, specialty and
            // cycle combination.
            var pensunDetalleCiloIDParameter = pensunDetalleCiloID.HasValue ?
                new ObjectParameter("PensunDetalleCiloID", pensunDetalleCiloID) :
                new ObjectParameter("PensunDetalleCiloID", typeof(int));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            var nroResolucionParameter = nroResolucion != null ?
                new ObjectParameter("NroResolucion", nroResolucion) :
                new ObjectParameter("NroResolucion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Only these five values reach the procedure. The plan, specialty, cycle and
            // plan-curricular ids set by the insert cannot be changed through this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleCicloUpdate", pensunDetalleCiloIDParameter, tituloParameter, nroResolucionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleDelete with a single int id. A null id is sent as an int-typed NULL
        /// rather than rejected here. The int result is the affected-row count that ExecuteFunction
        /// reports.
        /// </summary>
        public virtual int uspPensunDetalleDelete(Nullable<int> pensunDetalleID)
        {
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter("PensunDetalleID", pensunDetalleID) :
                new ObjectParameter("PensunDetalleID", typeof(int));
    
            // No EmpresaID is sent, unlike the other pensun detail methods in this class. The row
            // is chosen by PensunDetalleID alone.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleDelete", pensunDetalleIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleInsert and, unlike the other methods, returns the rows the
        /// procedure yields. Each row is mapped to a nullable decimal. The call goes through the
        /// generic ExecuteFunction overload, which returns an ObjectResult rather than a row count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPensunDetalleInsert(Nullable<short> pensunID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<short> materiaPreRequisitoID, Nullable<short> materiaTitularID, Nullable<decimal> porcenMateria, Nullable<decimal> creditos, Nullable<byte> orden, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var materiaPreRequisitoIDParameter = materiaPreRequisitoID.HasValue ?
                new ObjectParameter("MateriaPreRequisitoID", materiaPreRequisitoID) :
                new ObjectParameter("MateriaPreRequisitoID", typeof(short));
    
            var materiaTitularIDParameter = materiaTitularID.HasValue ?
                new ObjectParameter("MateriaTitularID", materiaTitularID) :
                new ObjectParameter("MateriaTitularID", typeof(short));
    
            // porcenMateria and creditos are decimals and are sent with the precision of the
            // values passed in. The procedure's parameter definitions set any rounding or range
            // limits on the database side.
            var porcenMateriaParameter = porcenMateria.HasValue ?
                new ObjectParameter("PorcenMateria", porcenMateria) :
                new ObjectParameter("PorcenMateria", typeof(decimal));
    
            var creditosParameter = creditos.HasValue ?
                new ObjectParameter("Creditos", creditos) :
                new ObjectParameter("Creditos", typeof(decimal));
    
            // orden is a byte in this insert, so values from 0 to 255 fit. The later
            // uspPensunDetalleOrdenUpdate takes a short for the same Orden name. A value above 255
            // can be set there but cannot be passed here.
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("Orden", orden) :
                new ObjectParameter("Orden", typeof(byte));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The procedure runs when this call is made. The ObjectResult it returns can be
            // enumerated only once, so a caller that needs the value more than once should copy
            // it, for example with FirstOrDefault or ToList. A procedure that returns no rows
            // gives an empty result, and a row whose value is NULL gives a null element.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPensunDetalleInsert", pensunIDParameter, semestreIDParameter, materiaIDParameter, materiaPreRequisitoIDParameter, materiaTitularIDParameter, porcenMateriaParameter, creditosParameter, ordenParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleMencionUpdate to set one text field, Mencion, on the row with the
        /// given PensunDetalleID, scoped by EmpresaID. The result is the affected-row count from
        /// ExecuteFunction.
        /// </summary>
        public virtual int uspPensunDetalleMencionUpdate(Nullable<int> pensunDetalleID, string mencion, string empresaID)
        {
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter("PensunDetalleID", pensunDetalleID) :
                new ObjectParameter("PensunDetalleID", typeof(int));
    
            // A null mencion sends a string-typed NULL, while an empty string sends an empty
            // string. Callers that want to clear the field need to pick one of these on purpose.
            var mencionParameter = mencion != null ?
                new ObjectParameter("Mencion", mencion) :
                new ObjectParameter("Mencion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Three parameters are sent, and none of them is a user id. Unlike the cycle update,
            // this call records no modifying user.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleMencionUpdate", pensunDetalleIDParameter, mencionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspPensunDetalleOrdenUpdate to change only the ordering value of one detail row.
        /// The id is an int, orden is a short, and empresaID is the scope. The result is the
        /// affected-row count from ExecuteFunction.
        /// </summary>
        public virtual int uspPensunDetalleOrdenUpdate(Nullable<int> pensunDetalleID, Nullable<short> orden, string empresaID)
        {
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter("PensunDetalleID", pensunDetalleID) :
                new ObjectParameter("PensunDetalleID", typeof(int));
    
            // When orden is null, the parameter is typed as short, matching this method's
            // signature rather than the byte used by the insert. A supplied value such as 300 is
            // sent as the short 300.
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("Orden", orden) :
                new ObjectParameter("Orden", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The row is picked by PensunDetalleID and EmpresaID. No other row is renumbered by
            // this code, so keeping several orden values consistent is up to the caller or the
            // procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleOrdenUpdate", pensunDetalleIDParameter, ordenParameter, empresaIDParameter);
        }
    }
}
