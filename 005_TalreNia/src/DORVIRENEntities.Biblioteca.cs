/*
 * Wraps a set of database stored procedures as typed C# calls on the context, with one method per
 * procedure. The procedures cover availability schedules, library materials, material authors,
 * stock, movements and reservations. Each method builds one ObjectParameter per argument, giving a
 * null argument a typed parameter with no value, and passes them to ObjectContext.ExecuteFunction
 * under the procedure's name. Methods that read rows return an ObjectResult of a mapped row type
 * or a nullable scalar; the others return the int that ExecuteFunction reports. The methods share
 * no state beyond the context's connection, so they can be called in any order.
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
        /// Calls uspHorarioDisponibilidadInsert and returns its single scalar column as a nullable
        /// decimal, so a caller reading the first element must handle both an empty result and a
        /// null value. DiaID and SesionID are bytes, so only 0 to 255 can reach the procedure,
        /// while the two hours travel as TimeSpan values. Because the method is virtual, a derived
        /// context can replace the call without touching the database.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioDisponibilidadInsert(Nullable<short> periodoID, Nullable<byte> diaID, Nullable<int> personalID, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<byte> sesionID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // Each argument is chosen case by case: with a value, the parameter carries it; when
            // null, the parameter is built from the CLR type alone, so the database gets a typed
            // null rather than an untyped one. For example, periodoID = 3 gives PeriodoID = 3,
            // while periodoID = null gives a short-typed PeriodoID with no value.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // Reference-type strings are tested with != null instead of HasValue. An empty string
            // is not null, so it passes through as a value and is not sent as a null.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter, so the cast is required to reach ExecuteFunction. The
            // procedure name and every ObjectParameter name must match the function import
            // declared in the model, or the call fails at run time. The returned ObjectResult can
            // be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspHorarioDisponibilidadInsert", periodoIDParameter, diaIDParameter, personalIDParameter, horaInicioParameter, horaFinParameter, sesionIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns the rows of uspGetCantidadMaterial mapped to uspGetCantidadMaterial_Result,
        /// filtered by company and the list argument. Both arguments are strings, so either may be
        /// null and is then sent as a typed string null.
        /// </summary>
        public virtual ObjectResult<uspGetCantidadMaterial_Result> uspGetCantidadMaterial(string empresaID, string listaMaterialID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var listaMaterialIDParameter = listaMaterialID != null ?
                new ObjectParameter("ListaMaterialID", listaMaterialID) :
                new ObjectParameter("ListaMaterialID", typeof(string));
    
            // Callers that need the rows more than once must copy them, for example with ToList,
            // because a second enumeration of the ObjectResult throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCantidadMaterial_Result>("uspGetCantidadMaterial", empresaIDParameter, listaMaterialIDParameter);
        }
    
        /// <summary>
        /// Looks up material rows by MaterialID within a company. A null materialID is sent as an
        /// int-typed null, and what the procedure returns in that case depends on its own
        /// filtering.
        /// </summary>
        public virtual ObjectResult<uspGetMaterialXID_Result> uspGetMaterialXID(Nullable<int> materialID, string empresaID)
        {
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMaterialXID_Result>("uspGetMaterialXID", materialIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Reads material movements filtered by person, material, movement state and a date range,
        /// within a company. Any filter can be left null. For example, personaID = 12 with both
        /// dates null sends PersonaID = 12, FechaInicio and FechaFin as DateTime-typed nulls, and
        /// the procedure decides whether a null date means an open bound.
        /// </summary>
        public virtual ObjectResult<uspGetMovimientoMaterial_Result> uspGetMovimientoMaterial(Nullable<int> personaID, Nullable<int> materialID, string estadoMovimientoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var estadoMovimientoIDParameter = estadoMovimientoID != null ?
                new ObjectParameter("EstadoMovimientoID", estadoMovimientoID) :
                new ObjectParameter("EstadoMovimientoID", typeof(string));
    
            // The dates keep their full DateTime value, time of day included. A caller passing
            // DateTime.Now instead of a date-only value may shift which rows fall inside the
            // range.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The six parameters are passed in the same order as the method's arguments, ending
            // with EmpresaID like every other call in this class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMovimientoMaterial_Result>("uspGetMovimientoMaterial", personaIDParameter, materialIDParameter, estadoMovimientoIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns reservations for a state code and a student within a company. EstadoID is a
        /// string code, not a number, so a null or empty string is sent exactly as given.
        /// </summary>
        public virtual ObjectResult<uspGetReservasXEstadoAlumno_Result> uspGetReservasXEstadoAlumno(string estadoID, Nullable<int> alumnoID, string empresaID)
        {
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The rows come back as uspGetReservasXEstadoAlumno_Result objects; the
            // column-to-property mapping lives in the model's function import, not here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetReservasXEstadoAlumno_Result>("uspGetReservasXEstadoAlumno", estadoIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the other readers, this method materialises rows as
        /// PeldeZa.uspGetTipoModBibliotecaXTipo, a type from another namespace that bears the
        /// procedure's own name. Changing that type's properties changes what the mapping can fill.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetTipoModBibliotecaXTipo> uspGetTipoModBibliotecaXTipo(string tipoID, Nullable<int> tipoModBibliotecaID, string empresaID)
        {
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            var tipoModBibliotecaIDParameter = tipoModBibliotecaID.HasValue ?
                new ObjectParameter("TipoModBibliotecaID", tipoModBibliotecaID) :
                new ObjectParameter("TipoModBibliotecaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic argument to ExecuteFunction must name the same row type as the return
            // type, or the cast to ObjectResult would not compile.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetTipoModBibliotecaXTipo>("uspGetTipoModBibliotecaXTipo", tipoIDParameter, tipoModBibliotecaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes one material-author link by its ID. A null ID still runs the procedure, sending
        /// an int-typed null.
        /// </summary>
        public virtual int uspMaterialAutorDelete(Nullable<int> materialAutorID)
        {
            var materialAutorIDParameter = materialAutorID.HasValue ?
                new ObjectParameter("MaterialAutorID", materialAutorID) :
                new ObjectParameter("MaterialAutorID", typeof(int));
    
            // The non-generic ExecuteFunction returns the affected-row count as reported by the
            // database for the procedure. Callers should not treat that number as an identifier.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialAutorDelete", materialAutorIDParameter);
        }
    
        /// <summary>
        /// Links an author to a material for a branch and company. Unlike uspMaterialInsert it
        /// returns only the affected-row count, not a new key. For example, (5, 9, 1, "E1") sends
        /// MaterialID = 5, AutorID = 9, SucursalID = 1, EmpresaID = "E1".
        /// </summary>
        public virtual int uspMaterialAutorInsert(Nullable<int> materialID, Nullable<int> autorID, Nullable<short> sucursalID, string empresaID)
        {
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var autorIDParameter = autorID.HasValue ?
                new ObjectParameter("AutorID", autorID) :
                new ObjectParameter("AutorID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Parameter order here is MaterialID, AutorID, SucursalID, EmpresaID, which follows
            // the method signature rather than the order used by uspMaterialAutorUpdate.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialAutorInsert", materialIDParameter, autorIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Rewrites an existing material-author link identified by MaterialAutorID. There is no
        /// SucursalID argument, so the branch cannot be changed through this call.
        /// </summary>
        public virtual int uspMaterialAutorUpdate(Nullable<int> materialAutorID, Nullable<int> materialID, Nullable<int> autorID, string empresaID)
        {
            var materialAutorIDParameter = materialAutorID.HasValue ?
                new ObjectParameter("MaterialAutorID", materialAutorID) :
                new ObjectParameter("MaterialAutorID", typeof(int));
    
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var autorIDParameter = autorID.HasValue ?
                new ObjectParameter("AutorID", autorID) :
                new ObjectParameter("AutorID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The returned count is the only signal of whether a row matched the given
            // MaterialAutorID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialAutorUpdate", materialAutorIDParameter, materialIDParameter, autorIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Inserts a material and returns the procedure's single scalar as a nullable decimal,
        /// which a caller converting to an int key must unwrap and narrow. Several identifiers are
        /// string codes (TipoMaterialID, GeneroID, PaisOrigenID), while EditorialID, UbicacionID
        /// and CarreraID are shorts.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMaterialInsert(string codigoMaterial, string tituloMaterial, string tipoMaterialID, Nullable<short> editorialID, string generoID, string paisOrigenID, Nullable<short> ubicacionID, Nullable<short> cantidadPaginas, Nullable<short> anioEdicion, Nullable<short> carreraID, string tags, string observaciones, Nullable<byte> cantidadInicial, string urlMaterial, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var codigoMaterialParameter = codigoMaterial != null ?
                new ObjectParameter("CodigoMaterial", codigoMaterial) :
                new ObjectParameter("CodigoMaterial", typeof(string));
    
            var tituloMaterialParameter = tituloMaterial != null ?
                new ObjectParameter("TituloMaterial", tituloMaterial) :
                new ObjectParameter("TituloMaterial", typeof(string));
    
            var tipoMaterialIDParameter = tipoMaterialID != null ?
                new ObjectParameter("TipoMaterialID", tipoMaterialID) :
                new ObjectParameter("TipoMaterialID", typeof(string));
    
            var editorialIDParameter = editorialID.HasValue ?
                new ObjectParameter("EditorialID", editorialID) :
                new ObjectParameter("EditorialID", typeof(short));
    
            var generoIDParameter = generoID != null ?
                new ObjectParameter("GeneroID", generoID) :
                new ObjectParameter("GeneroID", typeof(string));
    
            var paisOrigenIDParameter = paisOrigenID != null ?
                new ObjectParameter("PaisOrigenID", paisOrigenID) :
                new ObjectParameter("PaisOrigenID", typeof(string));
    
            var ubicacionIDParameter = ubicacionID.HasValue ?
                new ObjectParameter("UbicacionID", ubicacionID) :
                new ObjectParameter("UbicacionID", typeof(short));
    
            var cantidadPaginasParameter = cantidadPaginas.HasValue ?
                new ObjectParameter("CantidadPaginas", cantidadPaginas) :
                new ObjectParameter("CantidadPaginas", typeof(short));
    
            var anioEdicionParameter = anioEdicion.HasValue ?
                new ObjectParameter("AnioEdicion", anioEdicion) :
                new ObjectParameter("AnioEdicion", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var tagsParameter = tags != null ?
                new ObjectParameter("Tags", tags) :
                new ObjectParameter("Tags", typeof(string));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            // CantidadInicial is a byte, so the starting quantity is limited to 0 through 255 at
            // compile time. Later stock changes go through uspMaterialStockUpdate, which takes an
            // int.
            var cantidadInicialParameter = cantidadInicial.HasValue ?
                new ObjectParameter("CantidadInicial", cantidadInicial) :
                new ObjectParameter("CantidadInicial", typeof(byte));
    
            var urlMaterialParameter = urlMaterial != null ?
                new ObjectParameter("UrlMaterial", urlMaterial) :
                new ObjectParameter("UrlMaterial", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All seventeen parameters are passed in signature order. Adding or removing one
            // requires matching the model's function import, otherwise the call fails when it
            // runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspMaterialInsert", codigoMaterialParameter, tituloMaterialParameter, tipoMaterialIDParameter, editorialIDParameter, generoIDParameter, paisOrigenIDParameter, ubicacionIDParameter, cantidadPaginasParameter, anioEdicionParameter, carreraIDParameter, tagsParameter, observacionesParameter, cantidadInicialParameter, urlMaterialParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Records a reservation of a quantity of a material for a student on a date, stamped with
        /// the creating user, branch and company. It returns the affected-row count, so no
        /// reservation key comes back to the caller.
        /// </summary>
        public virtual int uspMaterialReservaInsert(Nullable<int> alumnoID, Nullable<System.DateTime> fechaAReservar, Nullable<int> materialID, Nullable<int> cantidadAReservar, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // FechaAReservar is sent as a DateTime, including any time part the caller supplies.
            var fechaAReservarParameter = fechaAReservar.HasValue ?
                new ObjectParameter("FechaAReservar", fechaAReservar) :
                new ObjectParameter("FechaAReservar", typeof(System.DateTime));
    
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var cantidadAReservarParameter = cantidadAReservar.HasValue ?
                new ObjectParameter("CantidadAReservar", cantidadAReservar) :
                new ObjectParameter("CantidadAReservar", typeof(int));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Any check on available stock against CantidadAReservar happens, if at all, inside
            // the procedure and not here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialReservaInsert", alumnoIDParameter, fechaAReservarParameter, materialIDParameter, cantidadAReservarParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sets a material's current quantity for a company. The value is passed as CantidadActual
        /// and is not a delta, so callers must compute the new total themselves. For example, a
        /// stock of 4 with one unit returned is sent as 5.
        /// </summary>
        public virtual int uspMaterialStockUpdate(Nullable<int> materialID, Nullable<int> cantidadActual, string empresaID)
        {
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var cantidadActualParameter = cantidadActual.HasValue ?
                new ObjectParameter("CantidadActual", cantidadActual) :
                new ObjectParameter("CantidadActual", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // A zero count in the result can indicate that no row matched the given MaterialID and
            // EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialStockUpdate", materialIDParameter, cantidadActualParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates the descriptive fields of an existing material. It takes the same fields as
        /// uspMaterialInsert minus CantidadInicial and SucursalID, with MaterialID added first and
        /// UsuarioModID in place of UsuarioAltaID. Quantity and branch therefore cannot be changed
        /// through this call.
        /// </summary>
        public virtual int uspMaterialUpdate(Nullable<int> materialID, string codigoMaterial, string tituloMaterial, string tipoMaterialID, Nullable<short> editorialID, string generoID, string paisOrigenID, Nullable<short> ubicacionID, Nullable<short> cantidadPaginas, Nullable<short> anioEdicion, Nullable<short> carreraID, string tags, string observaciones, string urlMaterial, Nullable<int> usuarioModID, string empresaID)
        {
            var materialIDParameter = materialID.HasValue ?
                new ObjectParameter("MaterialID", materialID) :
                new ObjectParameter("MaterialID", typeof(int));
    
            var codigoMaterialParameter = codigoMaterial != null ?
                new ObjectParameter("CodigoMaterial", codigoMaterial) :
                new ObjectParameter("CodigoMaterial", typeof(string));
    
            var tituloMaterialParameter = tituloMaterial != null ?
                new ObjectParameter("TituloMaterial", tituloMaterial) :
                new ObjectParameter("TituloMaterial", typeof(string));
    
            var tipoMaterialIDParameter = tipoMaterialID != null ?
                new ObjectParameter("TipoMaterialID", tipoMaterialID) :
                new ObjectParameter("TipoMaterialID", typeof(string));
    
            var editorialIDParameter = editorialID.HasValue ?
                new ObjectParameter("EditorialID", editorialID) :
                new ObjectParameter("EditorialID", typeof(short));
    
            var generoIDParameter = generoID != null ?
                new ObjectParameter("GeneroID", generoID) :
                new ObjectParameter("GeneroID", typeof(string));
    
            var paisOrigenIDParameter = paisOrigenID != null ?
                new ObjectParameter("PaisOrigenID", paisOrigenID) :
                new ObjectParameter("PaisOrigenID", typeof(string));
    
            var ubicacionIDParameter = ubicacionID.HasValue ?
                new ObjectParameter("UbicacionID", ubicacionID) :
                new ObjectParameter("UbicacionID", typeof(short));
    
            var cantidadPaginasParameter = cantidadPaginas.HasValue ?
                new ObjectParameter("CantidadPaginas", cantidadPaginas) :
                new ObjectParameter("CantidadPaginas", typeof(short));
    
            var anioEdicionParameter = anioEdicion.HasValue ?
                new ObjectParameter("AnioEdicion", anioEdicion) :
                new ObjectParameter("AnioEdicion", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var tagsParameter = tags != null ?
                new ObjectParameter("Tags", tags) :
                new ObjectParameter("Tags", typeof(string));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var urlMaterialParameter = urlMaterial != null ?
                new ObjectParameter("UrlMaterial", urlMaterial) :
                new ObjectParameter("UrlMaterial", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Null arguments reach the procedure as typed nulls, so whether a null keeps or clears
            // the stored field is decided by the procedure, not by this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMaterialUpdate", materialIDParameter, codigoMaterialParameter, tituloMaterialParameter, tipoMaterialIDParameter, editorialIDParameter, generoIDParameter, paisOrigenIDParameter, ubicacionIDParameter, cantidadPaginasParameter, anioEdicionParameter, carreraIDParameter, tagsParameter, observacionesParameter, urlMaterialParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
