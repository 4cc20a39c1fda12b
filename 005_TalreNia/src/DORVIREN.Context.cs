/*
 * Calls database stored procedures through the Entity Framework context so that callers use them
 * as ordinary C# methods. Every method follows one pattern. Each argument becomes a named
 * ObjectParameter, which carries the value when one is given, or only its type when the argument
 * is null. The parameters are then handed to the underlying ObjectContext's ExecuteFunction.
 * Procedures with a result come back as an ObjectResult of the mapped type, the others return the
 * int from the non-generic ExecuteFunction, and the methods share no state beyond the context and
 * need no particular call order.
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
        /// Calls uspAlumnoIncidenciaUpdateGrupoID with a group ID, the record key
        /// alumnoIncidenciaID, a branch and a company. It returns the int from the non-generic
        /// ExecuteFunction, which is the affected-row count reported by the provider, not a row of
        /// data.
        /// </summary>
        public virtual int uspAlumnoIncidenciaUpdateGrupoID(Nullable<int> grupoID, string alumnoIncidenciaID, Nullable<short> sucursalID, string empresaID)
        {
            // A nullable int that has a value is boxed as a plain int, so grupoID = 5 gives a
            // parameter with Value 5. When grupoID is null, the typed branch gives Value null with
            // type Int32, so the provider still knows which database type to send as null.
            ObjectParameter grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            // Strings are tested against null only. An empty string takes the first branch and
            // reaches the procedure as an empty value, not as a database null.
            ObjectParameter alumnoIncidenciaIDParameter = alumnoIncidenciaID != null ?
                new ObjectParameter("AlumnoIncidenciaID", alumnoIncidenciaID) :
                new ObjectParameter("AlumnoIncidenciaID", typeof(string));
    
            // A short keeps the value between -32768 and 32767. The fallback uses typeof(short) so
            // that a null parameter has the same type as a given value.
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // The name string, not the C# variable name, ties each value to the procedure's
            // parameter. Changing it here without changing the function import in the model would
            // break the call.
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext under the DbContext,
            // because ExecuteFunction is defined there. All four parameters are passed even when
            // their values are null, so the procedure gets every argument it declares.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoIncidenciaUpdateGrupoID", grupoIDParameter, alumnoIncidenciaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoInsert with thirty-three arguments and returns an ObjectResult of
        /// uspAlumnoInsert_Result. Rows are built as the caller enumerates it, and an ObjectResult
        /// can be enumerated only once, so a caller that needs the rows twice should copy them
        /// first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<uspAlumnoInsert_Result> uspAlumnoInsert(string codigoAlumno, string apellidoPaterno, string apellidoMaterno, string nombres, string estadoCivil, string sexo, string ubigeoID, string paisIDNacionalidad, string ubigeoIDProcedencia, string direccion, string referenciaDireccion, Nullable<short> tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string lugarNacimiento, string telefonoFijo, string telefonoMovil, string email, string emailInstitucional, string observacionesSalud, Nullable<short> profesionID, string lugarTrabajo, Nullable<System.DateTime> fechaRegistro, string gradoInstruccionID, string parentescoTutor, Nullable<bool> discapacidad, Nullable<int> institucionProcedenciaID, string tallaID, Nullable<byte> tallaPantalon, Nullable<byte> cantVacunasCovid, string empresaID, Nullable<short> sucursalIDRegistro, Nullable<int> usuarioAltaID)
        {
            // Each of the thirty-three arguments gets one parameter built by the same null test. A
            // new argument needs its own block here and an entry in the ExecuteFunction call, or
            // the procedure will not receive it.
            ObjectParameter codigoAlumnoParameter = codigoAlumno != null ?
                new ObjectParameter("CodigoAlumno", codigoAlumno) :
                new ObjectParameter("CodigoAlumno", typeof(string));
    
            ObjectParameter apellidoPaternoParameter = apellidoPaterno != null ?
                new ObjectParameter("ApellidoPaterno", apellidoPaterno) :
                new ObjectParameter("ApellidoPaterno", typeof(string));
    
            ObjectParameter apellidoMaternoParameter = apellidoMaterno != null ?
                new ObjectParameter("ApellidoMaterno", apellidoMaterno) :
                new ObjectParameter("ApellidoMaterno", typeof(string));
    
            ObjectParameter nombresParameter = nombres != null ?
                new ObjectParameter("Nombres", nombres) :
                new ObjectParameter("Nombres", typeof(string));
    
            ObjectParameter estadoCivilParameter = estadoCivil != null ?
                new ObjectParameter("EstadoCivil", estadoCivil) :
                new ObjectParameter("EstadoCivil", typeof(string));
    
            ObjectParameter sexoParameter = sexo != null ?
                new ObjectParameter("Sexo", sexo) :
                new ObjectParameter("Sexo", typeof(string));
    
            ObjectParameter ubigeoIDParameter = ubigeoID != null ?
                new ObjectParameter("UbigeoID", ubigeoID) :
                new ObjectParameter("UbigeoID", typeof(string));
    
            ObjectParameter paisIDNacionalidadParameter = paisIDNacionalidad != null ?
                new ObjectParameter("PaisIDNacionalidad", paisIDNacionalidad) :
                new ObjectParameter("PaisIDNacionalidad", typeof(string));
    
            ObjectParameter ubigeoIDProcedenciaParameter = ubigeoIDProcedencia != null ?
                new ObjectParameter("UbigeoIDProcedencia", ubigeoIDProcedencia) :
                new ObjectParameter("UbigeoIDProcedencia", typeof(string));
    
            ObjectParameter direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            ObjectParameter referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            // Here the document type is a short: tipoDocumentoID = 1 gives Value 1 of type Int16,
            // and null gives an Int16-typed null.
            ObjectParameter tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            ObjectParameter nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // A DateTime that has a value is passed whole, with its time part. Only a null
            // argument gives the DateTime-typed null.
            ObjectParameter fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            ObjectParameter lugarNacimientoParameter = lugarNacimiento != null ?
                new ObjectParameter("LugarNacimiento", lugarNacimiento) :
                new ObjectParameter("LugarNacimiento", typeof(string));
    
            ObjectParameter telefonoFijoParameter = telefonoFijo != null ?
                new ObjectParameter("TelefonoFijo", telefonoFijo) :
                new ObjectParameter("TelefonoFijo", typeof(string));
    
            ObjectParameter telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            ObjectParameter emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            ObjectParameter emailInstitucionalParameter = emailInstitucional != null ?
                new ObjectParameter("EmailInstitucional", emailInstitucional) :
                new ObjectParameter("EmailInstitucional", typeof(string));
    
            ObjectParameter observacionesSaludParameter = observacionesSalud != null ?
                new ObjectParameter("ObservacionesSalud", observacionesSalud) :
                new ObjectParameter("ObservacionesSalud", typeof(string));
    
            ObjectParameter profesionIDParameter = profesionID.HasValue ?
                new ObjectParameter("ProfesionID", profesionID) :
                new ObjectParameter("ProfesionID", typeof(short));
    
            ObjectParameter lugarTrabajoParameter = lugarTrabajo != null ?
                new ObjectParameter("LugarTrabajo", lugarTrabajo) :
                new ObjectParameter("LugarTrabajo", typeof(string));
    
            // fechaRegistro comes from the caller like every other field. This method fills in no
            // date, so a null here reaches the procedure as a typed null.
            ObjectParameter fechaRegistroParameter = fechaRegistro.HasValue ?
                new ObjectParameter("FechaRegistro", fechaRegistro) :
                new ObjectParameter("FechaRegistro", typeof(System.DateTime));
    
            ObjectParameter gradoInstruccionIDParameter = gradoInstruccionID != null ?
                new ObjectParameter("GradoInstruccionID", gradoInstruccionID) :
                new ObjectParameter("GradoInstruccionID", typeof(string));
    
            ObjectParameter parentescoTutorParameter = parentescoTutor != null ?
                new ObjectParameter("ParentescoTutor", parentescoTutor) :
                new ObjectParameter("ParentescoTutor", typeof(string));
    
            // A nullable bool has three outcomes: true, false, or a Boolean-typed null. This keeps
            // false and "not given" apart when they reach the procedure.
            ObjectParameter discapacidadParameter = discapacidad.HasValue ?
                new ObjectParameter("Discapacidad", discapacidad) :
                new ObjectParameter("Discapacidad", typeof(bool));
    
            ObjectParameter institucionProcedenciaIDParameter = institucionProcedenciaID.HasValue ?
                new ObjectParameter("InstitucionProcedenciaID", institucionProcedenciaID) :
                new ObjectParameter("InstitucionProcedenciaID", typeof(int));
    
            // tallaID is a string, while the trouser size on the next parameter is a byte, so the
            // two sizes travel with different database types.
            ObjectParameter tallaIDParameter = tallaID != null ?
                new ObjectParameter("TallaID", tallaID) :
                new ObjectParameter("TallaID", typeof(string));
    
            // A byte limits tallaPantalon to 0 through 255. The caller has to bring any larger
            // number into that range before calling, because this method cannot receive it.
            ObjectParameter tallaPantalonParameter = tallaPantalon.HasValue ?
                new ObjectParameter("TallaPantalon", tallaPantalon) :
                new ObjectParameter("TallaPantalon", typeof(byte));
    
            // The same byte range of 0 to 255 applies to cantVacunasCovid.
            ObjectParameter cantVacunasCovidParameter = cantVacunasCovid.HasValue ?
                new ObjectParameter("CantVacunasCovid", cantVacunasCovid) :
                new ObjectParameter("CantVacunasCovid", typeof(byte));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // This parameter is named SucursalIDRegistro, unlike SucursalID in the other
            // procedures, and the string has to match that exact name.
            ObjectParameter sucursalIDRegistroParameter = sucursalIDRegistro.HasValue ?
                new ObjectParameter("SucursalIDRegistro", sucursalIDRegistro) :
                new ObjectParameter("SucursalIDRegistro", typeof(short));
    
            ObjectParameter usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The generic ExecuteFunction maps each result row onto uspAlumnoInsert_Result. The
            // thirty-three parameters are listed in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspAlumnoInsert_Result>("uspAlumnoInsert", codigoAlumnoParameter, apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, estadoCivilParameter, sexoParameter, ubigeoIDParameter, paisIDNacionalidadParameter, ubigeoIDProcedenciaParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, lugarNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, emailParameter, emailInstitucionalParameter, observacionesSaludParameter, profesionIDParameter, lugarTrabajoParameter, fechaRegistroParameter, gradoInstruccionIDParameter, parentescoTutorParameter, discapacidadParameter, institucionProcedenciaIDParameter, tallaIDParameter, tallaPantalonParameter, cantVacunasCovidParameter, empresaIDParameter, sucursalIDRegistroParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoInsertXInteres with fifteen arguments and returns an ObjectResult of
        /// nullable int. The first element read gives the scalar value, and that element can itself
        /// be null because the element type is Nullable&lt;int&gt;.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspAlumnoInsertXInteres(string apellidoPaterno, string apellidoMaterno, string nombres, string tipoDocumentoID, string nroDocumento, string email, string telefonoFijo, string telefonoMovil, Nullable<System.DateTime> fechaNacimiento, Nullable<short> profesionID, Nullable<int> institucionProcedenciaID, string ubigeoIDProcedencia, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            ObjectParameter apellidoPaternoParameter = apellidoPaterno != null ?
                new ObjectParameter("ApellidoPaterno", apellidoPaterno) :
                new ObjectParameter("ApellidoPaterno", typeof(string));
    
            ObjectParameter apellidoMaternoParameter = apellidoMaterno != null ?
                new ObjectParameter("ApellidoMaterno", apellidoMaterno) :
                new ObjectParameter("ApellidoMaterno", typeof(string));
    
            ObjectParameter nombresParameter = nombres != null ?
                new ObjectParameter("Nombres", nombres) :
                new ObjectParameter("Nombres", typeof(string));
    
            // uspAlumnoInsert sends TipoDocumentoID as a short, but this method sends it as a
            // string and uses typeof(string) for the null case.
            ObjectParameter tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            ObjectParameter nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            ObjectParameter emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            ObjectParameter telefonoFijoParameter = telefonoFijo != null ?
                new ObjectParameter("TelefonoFijo", telefonoFijo) :
                new ObjectParameter("TelefonoFijo", typeof(string));
    
            ObjectParameter telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            // A given birth date goes as a DateTime. A null one goes as a DateTime-typed null
            // rather than being left out.
            ObjectParameter fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            ObjectParameter profesionIDParameter = profesionID.HasValue ?
                new ObjectParameter("ProfesionID", profesionID) :
                new ObjectParameter("ProfesionID", typeof(short));
    
            ObjectParameter institucionProcedenciaIDParameter = institucionProcedenciaID.HasValue ?
                new ObjectParameter("InstitucionProcedenciaID", institucionProcedenciaID) :
                new ObjectParameter("InstitucionProcedenciaID", typeof(int));
    
            ObjectParameter ubigeoIDProcedenciaParameter = ubigeoIDProcedencia != null ?
                new ObjectParameter("UbigeoIDProcedencia", ubigeoIDProcedencia) :
                new ObjectParameter("UbigeoIDProcedencia", typeof(string));
    
            // The branch goes under the name SucursalID here, while uspAlumnoInsert uses
            // SucursalIDRegistro.
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            ObjectParameter usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The fifteen parameters are passed in argument order, and the scalar rows are read
            // only as the caller enumerates the returned result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspAlumnoInsertXInteres", apellidoPaternoParameter, apellidoMaternoParameter, nombresParameter, tipoDocumentoIDParameter, nroDocumentoParameter, emailParameter, telefonoFijoParameter, telefonoMovilParameter, fechaNacimientoParameter, profesionIDParameter, institucionProcedenciaIDParameter, ubigeoIDProcedenciaParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoPasswordInternoUpdate with an alumno ID, the new password string, a
        /// branch and a company. It returns the affected-row count from the non-generic
        /// ExecuteFunction.
        /// </summary>
        public virtual int uspAlumnoPasswordInternoUpdate(Nullable<int> alumnoID, string passwordNuevo, Nullable<short> sucursalID, string empresaID)
        {
            // alumnoID = 42 gives Value 42 as a boxed int. A null alumnoID gives an Int32-typed
            // null, and the procedure still receives the parameter.
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The password string is put into the parameter exactly as received, and nothing in
            // this method changes or checks it.
            ObjectParameter passwordNuevoParameter = passwordNuevo != null ?
                new ObjectParameter("PasswordNuevo", passwordNuevo) :
                new ObjectParameter("PasswordNuevo", typeof(string));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All four parameters are passed whether or not they hold values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoPasswordInternoUpdate", alumnoIDParameter, passwordNuevoParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoPasswordUpdate with three parameters. It takes the same alumno, password
        /// and company values as the internal variant but has no SucursalID.
        /// </summary>
        public virtual int uspAlumnoPasswordUpdate(Nullable<int> alumnoID, string passwordNuevo, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // As in the internal variant, the password string is passed unchanged. A null password
            // becomes a string-typed null, and an empty string stays empty.
            ObjectParameter passwordNuevoParameter = passwordNuevo != null ?
                new ObjectParameter("PasswordNuevo", passwordNuevo) :
                new ObjectParameter("PasswordNuevo", typeof(string));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the affected-row count that ExecuteFunction reports for the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoPasswordUpdate", alumnoIDParameter, passwordNuevoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoTramiteInsert and returns an ObjectResult of nullable decimal. A scalar
        /// returned by the procedure arrives as a decimal, so a caller that needs an int has to
        /// convert it, for example 42m to 42.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAlumnoTramiteInsert(Nullable<int> alumnoID, string nroUnico, Nullable<System.DateTime> fechaTramite, string motivoID, string observaciones, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // alumnoID follows the same rule as the other int arguments: with a value it is boxed
            // as an int, and when null it goes as an Int32-typed null.
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // nroUnico is sent as given, and no check of its uniqueness happens in this method.
            ObjectParameter nroUnicoParameter = nroUnico != null ?
                new ObjectParameter("NroUnico", nroUnico) :
                new ObjectParameter("NroUnico", typeof(string));
    
            // fechaTramite is passed whole, with its time part, and a null becomes a
            // DateTime-typed null.
            ObjectParameter fechaTramiteParameter = fechaTramite.HasValue ?
                new ObjectParameter("FechaTramite", fechaTramite) :
                new ObjectParameter("FechaTramite", typeof(System.DateTime));
    
            ObjectParameter motivoIDParameter = motivoID != null ?
                new ObjectParameter("MotivoID", motivoID) :
                new ObjectParameter("MotivoID", typeof(string));
    
            ObjectParameter observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // usuarioAltaID is the last parameter and uses the same nullable-int pattern as
            // alumnoID.
            ObjectParameter usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The eight parameters are passed in argument order, and the decimal result is read
            // when the caller enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAlumnoTramiteInsert", alumnoIDParameter, nroUnicoParameter, fechaTramiteParameter, motivoIDParameter, observacionesParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoTramiteUpdate with alumnoTramiteID first, followed by the fields that
        /// uspAlumnoTramiteInsert also takes. Here usuarioModID replaces usuarioAltaID and comes
        /// before the branch and company, so this parameter order differs from the insert.
        /// </summary>
        public virtual int uspAlumnoTramiteUpdate(Nullable<int> alumnoTramiteID, Nullable<int> alumnoID, string nroUnico, Nullable<System.DateTime> fechaTramite, string motivoID, string observaciones, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // A null alumnoTramiteID still sends an Int32-typed null instead of leaving the
            // parameter out, so the procedure receives all nine arguments.
            ObjectParameter alumnoTramiteIDParameter = alumnoTramiteID.HasValue ?
                new ObjectParameter("AlumnoTramiteID", alumnoTramiteID) :
                new ObjectParameter("AlumnoTramiteID", typeof(int));
    
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            ObjectParameter nroUnicoParameter = nroUnico != null ?
                new ObjectParameter("NroUnico", nroUnico) :
                new ObjectParameter("NroUnico", typeof(string));
    
            ObjectParameter fechaTramiteParameter = fechaTramite.HasValue ?
                new ObjectParameter("FechaTramite", fechaTramite) :
                new ObjectParameter("FechaTramite", typeof(System.DateTime));
    
            ObjectParameter motivoIDParameter = motivoID != null ?
                new ObjectParameter("MotivoID", motivoID) :
                new ObjectParameter("MotivoID", typeof(string));
    
            ObjectParameter observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            // usuarioModID follows the nullable-int pattern: 7 gives Value 7, and null gives an
            // Int32-typed null.
            ObjectParameter usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            ObjectParameter sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the affected-row count. All nine parameters are passed, including those
            // whose values are null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoTramiteUpdate", alumnoTramiteIDParameter, alumnoIDParameter, nroUnicoParameter, fechaTramiteParameter, motivoIDParameter, observacionesParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
