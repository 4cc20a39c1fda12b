/*
 * Wraps a set of stored-procedure function imports as typed methods on the Entity Framework 6
 * context, covering Encuesta insert, update and delete procedures, two standalone command
 * procedures and several uspGet query procedures. Each method follows one path: it wraps every
 * argument in a named ObjectParameter, turns a missing value into a parameter that carries only
 * its CLR type so the procedure receives a database null, and hands the set to
 * ObjectContext.ExecuteFunction under the import's name. Methods that return int pass back the row
 * count ExecuteFunction reports, and methods that return ObjectResult pass back typed rows. No
 * state is kept between calls beyond the context itself, so the methods can be called in any
 * order.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Sends ten values to uspEncuestaPersonaInsert and returns the int from the non-generic
        /// ExecuteFunction, which is the number of rows the store command reports, not a generated
        /// key. Every argument may be null at the C# level and a null reaches the procedure as a
        /// database null, so rejecting missing values is left to the procedure or the database.
        /// Being virtual, the method can be overridden in a subclass, for example to stub database
        /// access.
        /// </summary>
        public virtual int uspEncuestaPersonaInsert(Nullable<int> personaID, Nullable<short> encuestaID, Nullable<int> preguntaID, Nullable<int> respuestaID, string otraRespuesta, string tipoPersona, Nullable<short> sucursalID, string empresaID, Nullable<System.DateTime> fechaAlta, Nullable<int> usuarioAltaID)
        {
            // When personaID is null the parameter is built from typeof(int) with no value,
            // because EF needs a type to create the parameter and then sends DBNull. For example,
            // personaID = 42 sends 42, while personaID = null sends a typed null.
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            // The null branch uses typeof(short) to match this method's short argument; several
            // methods further down declare EncuestaID as int and use typeof(int), so the typeof
            // must follow each method's own signature.
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(short));
    
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var respuestaIDParameter = respuestaID.HasValue ?
                new ObjectParameter("RespuestaID", respuestaID) :
                new ObjectParameter("RespuestaID", typeof(int));
    
            // String arguments are tested against null only, so an empty string is sent as an
            // empty string and not as a database null.
            var otraRespuestaParameter = otraRespuesta != null ?
                new ObjectParameter("OtraRespuesta", otraRespuesta) :
                new ObjectParameter("OtraRespuesta", typeof(string));
    
            var tipoPersonaParameter = tipoPersona != null ?
                new ObjectParameter("TipoPersona", tipoPersona) :
                new ObjectParameter("TipoPersona", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The DateTime is sent as given, with its time of day and Kind unchanged; nothing here
            // fills in the current time when fechaAlta is null.
            var fechaAltaParameter = fechaAlta.HasValue ?
                new ObjectParameter("FechaAlta", fechaAlta) :
                new ObjectParameter("FechaAlta", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The ObjectParameter names, not their position in this call, must match the parameter
            // names of the function import, so renaming a parameter string breaks the call even if
            // the order stays the same.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaPersonaInsert", personaIDParameter, encuestaIDParameter, preguntaIDParameter, respuestaIDParameter, otraRespuestaParameter, tipoPersonaParameter, sucursalIDParameter, empresaIDParameter, fechaAltaParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Builds eight parameters the same way as the insert, dropping fechaAlta and usuarioAltaID
        /// in favour of usuarioModID and moving sucursalID and empresaID to the end. The int result
        /// is the reported row count, so a caller can compare it with zero to see whether the store
        /// reported any affected row.
        /// </summary>
        public virtual int uspEncuestaPersonaUpdate(Nullable<int> personaID, Nullable<short> encuestaID, Nullable<int> preguntaID, Nullable<int> respuestaID, string otraRespuesta, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(short));
    
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var respuestaIDParameter = respuestaID.HasValue ?
                new ObjectParameter("RespuestaID", respuestaID) :
                new ObjectParameter("RespuestaID", typeof(int));
    
            var otraRespuestaParameter = otraRespuesta != null ?
                new ObjectParameter("OtraRespuesta", otraRespuesta) :
                new ObjectParameter("OtraRespuesta", typeof(string));
    
            // A null usuarioModID is sent as a null typed int, so the procedure receives no user
            // value instead of a default such as 0.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The C# argument order differs from the insert's; because the procedure is bound by
            // parameter name this does not matter to the database, but callers passing arguments
            // by position must follow this signature and not the insert's.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaPersonaUpdate", personaIDParameter, encuestaIDParameter, preguntaIDParameter, respuestaIDParameter, otraRespuestaParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspEncuestaPreguntaDelete with preguntaID and encuestaID, both int here. If both
        /// are null the procedure still runs and receives two nulls, and what it then removes is
        /// decided by the procedure; the return value is the reported row count.
        /// </summary>
        public virtual int uspEncuestaPreguntaDelete(Nullable<int> preguntaID, Nullable<int> encuestaID)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaPreguntaDelete", preguntaIDParameter, encuestaIDParameter);
        }
    
        /// <summary>
        /// Uses the generic ExecuteFunction, so the procedure's result set is read as rows holding
        /// one nullable decimal each instead of a row count. A caller typically takes
        /// FirstOrDefault(), which yields the first value, or null when no row comes back or the
        /// column itself is null. The ObjectResult can be enumerated only once; a second
        /// enumeration throws InvalidOperationException, so a caller that needs the values twice
        /// should copy them with ToList().
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspEncuestaPreguntaInsert(Nullable<int> encuestaID, string descripcionPregunta, string tipoPreguntaID, string urlImagen, string empresaID, Nullable<int> usuarioAltaID)
        {
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            var descripcionPreguntaParameter = descripcionPregunta != null ?
                new ObjectParameter("DescripcionPregunta", descripcionPregunta) :
                new ObjectParameter("DescripcionPregunta", typeof(string));
    
            // tipoPreguntaID is a string, so any code list it belongs to is checked only by the
            // procedure or the database.
            var tipoPreguntaIDParameter = tipoPreguntaID != null ?
                new ObjectParameter("TipoPreguntaID", tipoPreguntaID) :
                new ObjectParameter("TipoPreguntaID", typeof(string));
    
            var urlImagenParameter = urlImagen != null ?
                new ObjectParameter("UrlImagen", urlImagen) :
                new ObjectParameter("UrlImagen", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The type argument must match the return column type declared by the function import;
            // each value arrives as decimal? even when a caller needs an int, so any conversion is
            // left to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspEncuestaPreguntaInsert", encuestaIDParameter, descripcionPreguntaParameter, tipoPreguntaIDParameter, urlImagenParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Sends seven values to uspEncuestaPreguntaUpdate; compared with the insert it takes
        /// preguntaID instead of encuestaID and adds estadoID. Because a null string becomes a
        /// database null, passing null for urlImagen sends a null, and whether that clears the
        /// stored value or keeps it is decided by the procedure.
        /// </summary>
        public virtual int uspEncuestaPreguntaUpdate(Nullable<int> preguntaID, string descripcionPregunta, string tipoPreguntaID, string urlImagen, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var descripcionPreguntaParameter = descripcionPregunta != null ?
                new ObjectParameter("DescripcionPregunta", descripcionPregunta) :
                new ObjectParameter("DescripcionPregunta", typeof(string));
    
            var tipoPreguntaIDParameter = tipoPreguntaID != null ?
                new ObjectParameter("TipoPreguntaID", tipoPreguntaID) :
                new ObjectParameter("TipoPreguntaID", typeof(string));
    
            var urlImagenParameter = urlImagen != null ?
                new ObjectParameter("UrlImagen", urlImagen) :
                new ObjectParameter("UrlImagen", typeof(string));
    
            // estadoID is sent as plain text; a null becomes a typed null string parameter like
            // the other strings.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The non-generic call returns the reported row count; a caller can compare it with
            // zero to see whether any row was reported as changed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaPreguntaUpdate", preguntaIDParameter, descripcionPreguntaParameter, tipoPreguntaIDParameter, urlImagenParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same shape as uspEncuestaPreguntaDelete, with respuestaOpcionID in place of preguntaID;
        /// both ids are int and a null for either is sent as a database null.
        /// </summary>
        public virtual int uspEncuestaRespuestaOpcionDelete(Nullable<int> respuestaOpcionID, Nullable<int> encuestaID)
        {
            var respuestaOpcionIDParameter = respuestaOpcionID.HasValue ?
                new ObjectParameter("RespuestaOpcionID", respuestaOpcionID) :
                new ObjectParameter("RespuestaOpcionID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaRespuestaOpcionDelete", respuestaOpcionIDParameter, encuestaIDParameter);
        }
    
        /// <summary>
        /// Returns one nullable decimal per row like uspEncuestaPreguntaInsert, and the result can
        /// likewise be enumerated only once. puntaje is a byte, so its range is 0 through 255; a
        /// caller holding an int score must convert it, and a checked conversion of 300 throws
        /// OverflowException before this method runs.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspEncuestaRespuestaOpcionInsert(Nullable<int> preguntaID, Nullable<int> encuestaID, string descripcionOpcion, Nullable<byte> puntaje, string empresaID)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            var descripcionOpcionParameter = descripcionOpcion != null ?
                new ObjectParameter("DescripcionOpcion", descripcionOpcion) :
                new ObjectParameter("DescripcionOpcion", typeof(string));
    
            // A null puntaje goes out as a typed null byte, which is different from sending 0.
            var puntajeParameter = puntaje.HasValue ?
                new ObjectParameter("Puntaje", puntaje) :
                new ObjectParameter("Puntaje", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The order of parameters here mirrors the signature, but binding is by name, so only
            // the names have to agree with the import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspEncuestaRespuestaOpcionInsert", preguntaIDParameter, encuestaIDParameter, descripcionOpcionParameter, puntajeParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends nine values to uspEncuestaUpdate. fechaComienzo and fechaTermino are passed
        /// separately, and nothing in this method compares them, so a start after the end reaches
        /// the procedure unchanged.
        /// </summary>
        public virtual int uspEncuestaUpdate(Nullable<int> encuestaID, string nombreEncuesta, string instrucciones, Nullable<System.DateTime> fechaComienzo, Nullable<System.DateTime> fechaTermino, Nullable<short> puntajeMaximo, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            var nombreEncuestaParameter = nombreEncuesta != null ?
                new ObjectParameter("NombreEncuesta", nombreEncuesta) :
                new ObjectParameter("NombreEncuesta", typeof(string));
    
            var instruccionesParameter = instrucciones != null ?
                new ObjectParameter("Instrucciones", instrucciones) :
                new ObjectParameter("Instrucciones", typeof(string));
    
            var fechaComienzoParameter = fechaComienzo.HasValue ?
                new ObjectParameter("FechaComienzo", fechaComienzo) :
                new ObjectParameter("FechaComienzo", typeof(System.DateTime));
    
            // Either date can be null on its own; for example, fechaComienzo set and fechaTermino
            // null sends one date and one database null.
            var fechaTerminoParameter = fechaTermino.HasValue ?
                new ObjectParameter("FechaTermino", fechaTermino) :
                new ObjectParameter("FechaTermino", typeof(System.DateTime));
    
            // puntajeMaximo is a short, so values outside -32768 through 32767 cannot be passed; a
            // null sends a typed null short.
            var puntajeMaximoParameter = puntajeMaximo.HasValue ?
                new ObjectParameter("PuntajeMaximo", puntajeMaximo) :
                new ObjectParameter("PuntajeMaximo", typeof(short));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The reported row count is returned as is; this method does not check it or throw
            // when it is zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaUpdate", encuestaIDParameter, nombreEncuestaParameter, instruccionesParameter, fechaComienzoParameter, fechaTerminoParameter, puntajeMaximoParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a single string, Datos, and passes it through unchanged; any structure inside it
        /// is read only by the procedure. A null sends a database null, and the int result is the
        /// reported row count.
        /// </summary>
        public virtual int uspEsquemaTablaGenerico(string datos)
        {
            var datosParameter = datos != null ?
                new ObjectParameter("Datos", datos) :
                new ObjectParameter("Datos", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEsquemaTablaGenerico", datosParameter);
        }
    
        /// <summary>
        /// Sends four values to uspFinalizacionReunionHorario. urlGrabacion is passed as text with
        /// no format check here, and registroAsistenciaID may be null independently of
        /// horarioAcademicoID.
        /// </summary>
        public virtual int uspFinalizacionReunionHorario(Nullable<int> horarioAcademicoID, string urlGrabacion, Nullable<int> registroAsistenciaID, Nullable<int> usuarioModID)
        {
            var horarioAcademicoIDParameter = horarioAcademicoID.HasValue ?
                new ObjectParameter("HorarioAcademicoID", horarioAcademicoID) :
                new ObjectParameter("HorarioAcademicoID", typeof(int));
    
            var urlGrabacionParameter = urlGrabacion != null ?
                new ObjectParameter("UrlGrabacion", urlGrabacion) :
                new ObjectParameter("UrlGrabacion", typeof(string));
    
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("RegistroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("RegistroAsistenciaID", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // The return value is the row count the command reports; no result rows are read by
            // this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFinalizacionReunionHorario", horarioAcademicoIDParameter, urlGrabacionParameter, registroAsistenciaIDParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Returns rows materialized into uspGetAdmisionAll_Result, matching columns to that type's
        /// properties. A null admisionID is sent as a database null, and whether that widens the
        /// query is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetAdmisionAll_Result> uspGetAdmisionAll(Nullable<short> admisionID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectResult can be enumerated only once, so a caller that binds the rows more
            // than once should first copy them with ToList().
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAdmisionAll_Result>("uspGetAdmisionAll", admisionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same parameter pair as uspGetAdmisionAll, with a short admisionID and a string
        /// empresaID, but rows are materialized into uspGetAdmisionPostulanteAll_Result.
        /// </summary>
        public virtual ObjectResult<uspGetAdmisionPostulanteAll_Result> uspGetAdmisionPostulanteAll(Nullable<short> admisionID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAdmisionPostulanteAll_Result>("uspGetAdmisionPostulanteAll", admisionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes admisionID as short and postulanteID and alumnoID as int; any of them may be null
        /// and is then sent as a typed database null. Rows are materialized into
        /// uspGetAdmisionPostulanteCarrera_Result.
        /// </summary>
        public virtual ObjectResult<uspGetAdmisionPostulanteCarrera_Result> uspGetAdmisionPostulanteCarrera(Nullable<short> admisionID, Nullable<int> postulanteID, Nullable<int> alumnoID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAdmisionPostulanteCarrera_Result>("uspGetAdmisionPostulanteCarrera", admisionIDParameter, postulanteIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// carreraID is a short while alumnoID and matriculaID are int; the typeof used in each
        /// null branch follows those declared types. Rows are materialized into
        /// uspGetAlumnoCarreraDocumento_Result.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnoCarreraDocumento_Result> uspGetAlumnoCarreraDocumento(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<int> matriculaID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnoCarreraDocumento_Result>("uspGetAlumnoCarreraDocumento", alumnoIDParameter, carreraIDParameter, matriculaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Three optional filters, alumnoID, carreraID and empresaID, sent by name to
        /// uspGetAlumnoCertificado; the rows come back as uspGetAlumnoCertificado_Result and can be
        /// read once.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnoCertificado_Result> uspGetAlumnoCertificado(Nullable<int> alumnoID, Nullable<short> carreraID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnoCertificado_Result>("uspGetAlumnoCertificado", alumnoIDParameter, carreraIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends alumnoEmpresaID, alumnoID and proveedorClienteID as int, each possibly null, plus
        /// empresaID; rows are materialized into uspGetAlumnoEmpresa_Result.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnoEmpresa_Result> uspGetAlumnoEmpresa(Nullable<int> alumnoEmpresaID, Nullable<int> alumnoID, Nullable<int> proveedorClienteID, string empresaID)
        {
            var alumnoEmpresaIDParameter = alumnoEmpresaID.HasValue ?
                new ObjectParameter("AlumnoEmpresaID", alumnoEmpresaID) :
                new ObjectParameter("AlumnoEmpresaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnoEmpresa_Result>("uspGetAlumnoEmpresa", alumnoEmpresaIDParameter, alumnoIDParameter, proveedorClienteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The element type is PeldeZa.uspGetAlumnoHistorico, from another namespace, instead of a
        /// _Result type alongside the others. The columns the procedure returns must match that
        /// type's properties for the rows to be materialized.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetAlumnoHistorico> uspGetAlumnoHistorico(Nullable<short> carreraID, Nullable<int> alumnoID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // carreraID comes first in this call and in the signature, unlike
            // uspGetAlumnoCertificado where alumnoID comes first, so callers passing arguments by
            // position must follow each method's own order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetAlumnoHistorico>("uspGetAlumnoHistorico", carreraIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    }
}
