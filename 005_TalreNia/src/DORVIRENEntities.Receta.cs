/*
 * Exposes database stored procedures as typed methods on the Entity Framework context. They cover
 * Receta and RecetaDetalle writes, an article stock update, TipoDatos, Articulo merging, and
 * queries for actas, matriculas, alumno historial and deudas. Each method turns its arguments into
 * named ObjectParameter objects, sending a typed null for any missing argument, and then runs the
 * matching function import through the underlying ObjectContext. Procedures that only change data
 * return an int row count, while queries return an ObjectResult of mapped rows. The methods share
 * no state beyond the context itself and do not call one another, so they can be called in any
 * order.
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
        /// Inserts one RecetaDetalle line through uspRecetaDetalleInsert. All nine arguments are
        /// forwarded unchanged and nothing is validated here, so any existence or range check on
        /// recetaID, articuloID, cantidad or precio is left to the procedure. The method is
        /// virtual, so a subclass can replace the database call, for example in a test double.
        /// </summary>
        public virtual int uspRecetaDetalleInsert(Nullable<int> recetaID, Nullable<int> articuloID, Nullable<decimal> cantidad, Nullable<decimal> precio, Nullable<byte> porUtilizable, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // Every argument follows this pattern. With a value, the parameter carries it and
            // takes its type from the value. Without one, it is built from the CLR type alone and
            // reaches the procedure as NULL. Example: recetaID = 12 gives RecetaID = 12, while
            // recetaID = null gives an int parameter with no value. The explicit type is needed
            // because a null carries no type of its own.
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));
    
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));
    
            var precioParameter = precio.HasValue ?
                new ObjectParameter("Precio", precio) :
                new ObjectParameter("Precio", typeof(decimal));
    
            var porUtilizableParameter = porUtilizable.HasValue ?
                new ObjectParameter("PorUtilizable", porUtilizable) :
                new ObjectParameter("PorUtilizable", typeof(byte));
    
            // Strings are reference types, so the test is a null check rather than HasValue. Only
            // null becomes a typed NULL parameter, and any other string is passed through
            // unchanged.
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is how this code
            // reaches the ObjectContext that runs function imports. The parameter names must match
            // those of the uspRecetaDetalleInsert function import in the model. The int returned
            // is the row count reported by the store command, not a generated key, so this method
            // gives callers no ID for the new line.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecetaDetalleInsert", recetaIDParameter, articuloIDParameter, cantidadParameter, precioParameter, porUtilizableParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates an existing RecetaDetalle line identified by recetaDetalleID. Unlike the insert,
        /// it records usuarioModID instead of usuarioAltaID and sends no SucursalID. Every other
        /// field is resent, so a null argument reaches the procedure as NULL, and the procedure
        /// decides whether that clears the column or keeps it.
        /// </summary>
        public virtual int uspRecetaDetalleUpdate(Nullable<int> recetaDetalleID, Nullable<int> recetaID, Nullable<int> articuloID, Nullable<decimal> cantidad, Nullable<decimal> precio, Nullable<byte> porUtilizable, string observaciones, Nullable<int> usuarioModID, string empresaID)
        {
            // RecetaDetalleID is the key of the line being changed. It is passed first, followed
            // by the same line fields the insert sends.
            var recetaDetalleIDParameter = recetaDetalleID.HasValue ?
                new ObjectParameter("RecetaDetalleID", recetaDetalleID) :
                new ObjectParameter("RecetaDetalleID", typeof(int));
    
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));
    
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));
    
            var precioParameter = precio.HasValue ?
                new ObjectParameter("Precio", precio) :
                new ObjectParameter("Precio", typeof(decimal));
    
            var porUtilizableParameter = porUtilizable.HasValue ?
                new ObjectParameter("PorUtilizable", porUtilizable) :
                new ObjectParameter("PorUtilizable", typeof(byte));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the row count reported by the store command. Whether zero reliably means
            // that no line matched depends on how the procedure reports its counts.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecetaDetalleUpdate", recetaDetalleIDParameter, recetaIDParameter, articuloIDParameter, cantidadParameter, precioParameter, porUtilizableParameter, observacionesParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Creates a Receta row through uspRecetaInsert from tipoRecetaID, personalIDAutor,
        /// nombreReceta, the text fields from preparacion to decoracion, costoReceta, precioVenta,
        /// usuarioAltaID, sucursalID and empresaID. Unlike the other writes in this class, it reads
        /// a result set, typed as nullable decimals, instead of returning a row count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspRecetaInsert(string tipoRecetaID, Nullable<int> personalIDAutor, string nombreReceta, string preparacion, string aporteNutricional, string preparacionPreliminar, string cortesBasicos, string coccion, string decoracion, Nullable<decimal> costoReceta, Nullable<decimal> precioVenta, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // tipoRecetaID is a string, unlike most IDs in this class, so it uses the null check.
            // A missing value reaches the procedure as NULL rather than failing here.
            var tipoRecetaIDParameter = tipoRecetaID != null ?
                new ObjectParameter("TipoRecetaID", tipoRecetaID) :
                new ObjectParameter("TipoRecetaID", typeof(string));
    
            var personalIDAutorParameter = personalIDAutor.HasValue ?
                new ObjectParameter("PersonalIDAutor", personalIDAutor) :
                new ObjectParameter("PersonalIDAutor", typeof(int));
    
            var nombreRecetaParameter = nombreReceta != null ?
                new ObjectParameter("NombreReceta", nombreReceta) :
                new ObjectParameter("NombreReceta", typeof(string));
    
            var preparacionParameter = preparacion != null ?
                new ObjectParameter("Preparacion", preparacion) :
                new ObjectParameter("Preparacion", typeof(string));
    
            var aporteNutricionalParameter = aporteNutricional != null ?
                new ObjectParameter("AporteNutricional", aporteNutricional) :
                new ObjectParameter("AporteNutricional", typeof(string));
    
            var preparacionPreliminarParameter = preparacionPreliminar != null ?
                new ObjectParameter("PreparacionPreliminar", preparacionPreliminar) :
                new ObjectParameter("PreparacionPreliminar", typeof(string));
    
            var cortesBasicosParameter = cortesBasicos != null ?
                new ObjectParameter("CortesBasicos", cortesBasicos) :
                new ObjectParameter("CortesBasicos", typeof(string));
    
            var coccionParameter = coccion != null ?
                new ObjectParameter("Coccion", coccion) :
                new ObjectParameter("Coccion", typeof(string));
    
            var decoracionParameter = decoracion != null ?
                new ObjectParameter("Decoracion", decoracion) :
                new ObjectParameter("Decoracion", typeof(string));
    
            // The two decimal amounts follow the HasValue pattern. No precision or scale is set on
            // these parameters here.
            var costoRecetaParameter = costoReceta.HasValue ?
                new ObjectParameter("CostoReceta", costoReceta) :
                new ObjectParameter("CostoReceta", typeof(decimal));
    
            var precioVentaParameter = precioVenta.HasValue ?
                new ObjectParameter("PrecioVenta", precioVenta) :
                new ObjectParameter("PrecioVenta", typeof(decimal));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic ExecuteFunction maps each row of the procedure's first result set to a
            // nullable decimal. The ObjectResult is read as the caller enumerates it and can be
            // enumerated only once, so a caller should take the value in a single pass and keep
            // it, for example with FirstOrDefault.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspRecetaInsert", tipoRecetaIDParameter, personalIDAutorParameter, nombreRecetaParameter, preparacionParameter, aporteNutricionalParameter, preparacionPreliminarParameter, cortesBasicosParameter, coccionParameter, decoracionParameter, costoRecetaParameter, precioVentaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Rewrites the Receta row identified by recetaID with the same fields the insert takes. It
        /// records usuarioModID in place of usuarioAltaID and returns only a row count, not a
        /// result set.
        /// </summary>
        public virtual int uspRecetaUpdate(Nullable<int> recetaID, string tipoRecetaID, Nullable<int> personalIDAutor, string nombreReceta, string preparacion, string aporteNutricional, string preparacionPreliminar, string cortesBasicos, string coccion, string decoracion, Nullable<decimal> costoReceta, Nullable<decimal> precioVenta, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));
    
            var tipoRecetaIDParameter = tipoRecetaID != null ?
                new ObjectParameter("TipoRecetaID", tipoRecetaID) :
                new ObjectParameter("TipoRecetaID", typeof(string));
    
            var personalIDAutorParameter = personalIDAutor.HasValue ?
                new ObjectParameter("PersonalIDAutor", personalIDAutor) :
                new ObjectParameter("PersonalIDAutor", typeof(int));
    
            var nombreRecetaParameter = nombreReceta != null ?
                new ObjectParameter("NombreReceta", nombreReceta) :
                new ObjectParameter("NombreReceta", typeof(string));
    
            var preparacionParameter = preparacion != null ?
                new ObjectParameter("Preparacion", preparacion) :
                new ObjectParameter("Preparacion", typeof(string));
    
            var aporteNutricionalParameter = aporteNutricional != null ?
                new ObjectParameter("AporteNutricional", aporteNutricional) :
                new ObjectParameter("AporteNutricional", typeof(string));
    
            var preparacionPreliminarParameter = preparacionPreliminar != null ?
                new ObjectParameter("PreparacionPreliminar", preparacionPreliminar) :
                new ObjectParameter("PreparacionPreliminar", typeof(string));
    
            var cortesBasicosParameter = cortesBasicos != null ?
                new ObjectParameter("CortesBasicos", cortesBasicos) :
                new ObjectParameter("CortesBasicos", typeof(string));
    
            var coccionParameter = coccion != null ?
                new ObjectParameter("Coccion", coccion) :
                new ObjectParameter("Coccion", typeof(string));
    
            var decoracionParameter = decoracion != null ?
                new ObjectParameter("Decoracion", decoracion) :
                new ObjectParameter("Decoracion", typeof(string));
    
            var costoRecetaParameter = costoReceta.HasValue ?
                new ObjectParameter("CostoReceta", costoReceta) :
                new ObjectParameter("CostoReceta", typeof(decimal));
    
            var precioVentaParameter = precioVenta.HasValue ?
                new ObjectParameter("PrecioVenta", precioVenta) :
                new ObjectParameter("PrecioVenta", typeof(decimal));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Fifteen parameters are passed. Adding or removing one in the procedure also requires
            // changing the function import and this method's signature, because the names here
            // must line up with the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecetaUpdate", recetaIDParameter, tipoRecetaIDParameter, personalIDAutorParameter, nombreRecetaParameter, preparacionParameter, aporteNutricionalParameter, preparacionPreliminarParameter, cortesBasicosParameter, coccionParameter, decoracionParameter, costoRecetaParameter, precioVentaParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspStockArticuloCantidadUpdate for one inventarioID together with one empresaID.
        /// All the work happens in the procedure; this method only forwards the two values, sending
        /// NULL for either one that is null.
        /// </summary>
        public virtual int uspStockArticuloCantidadUpdate(Nullable<short> inventarioID, string empresaID)
        {
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // InventarioID is a short, so a caller holding an int ID must narrow it before
            // calling, and a value above 32767 cannot be passed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspStockArticuloCantidadUpdate", inventarioIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends a new descripcion for the TipoDatos row given by tipoDatosID, together with
        /// empresaID, and returns the reported row count.
        /// </summary>
        public virtual int uspTipoDatosUpdate(Nullable<int> tipoDatosID, string descripcion, string empresaID)
        {
            var tipoDatosIDParameter = tipoDatosID.HasValue ?
                new ObjectParameter("TipoDatosID", tipoDatosID) :
                new ObjectParameter("TipoDatosID", typeof(int));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTipoDatosUpdate", tipoDatosIDParameter, descripcionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspUnificarArticulos with an origin and a destination Articulo ID. The two values
        /// go to differently named parameters, so swapping the arguments swaps the roles the
        /// procedure gives them.
        /// </summary>
        public virtual int uspUnificarArticulos(Nullable<int> articuloIDOrigen, Nullable<int> articuloIDDestino)
        {
            var articuloIDOrigenParameter = articuloIDOrigen.HasValue ?
                new ObjectParameter("ArticuloIDOrigen", articuloIDOrigen) :
                new ObjectParameter("ArticuloIDOrigen", typeof(int));
    
            var articuloIDDestinoParameter = articuloIDDestino.HasValue ?
                new ObjectParameter("ArticuloIDDestino", articuloIDDestino) :
                new ObjectParameter("ArticuloIDDestino", typeof(int));
    
            // Unlike most procedures in this class, no empresaID is sent here; the call carries
            // only the two Articulo IDs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUnificarArticulos", articuloIDOrigenParameter, articuloIDDestinoParameter);
        }
    
        /// <summary>
        /// Runs uspDHBGetMatriculasAll with listaPeriodosID as one string. Whatever list it holds
        /// is read by the procedure, not parsed here, so the caller must build it in the form the
        /// procedure expects.
        /// </summary>
        public virtual ObjectResult<uspDHBGetMatriculasAll_Result> uspDHBGetMatriculasAll(string listaPeriodosID)
        {
            var listaPeriodosIDParameter = listaPeriodosID != null ?
                new ObjectParameter("ListaPeriodosID", listaPeriodosID) :
                new ObjectParameter("ListaPeriodosID", typeof(string));
    
            // Rows are materialized into uspDHBGetMatriculasAll_Result, whose properties must
            // match the columns the procedure returns. Like every ObjectResult, it can be
            // enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspDHBGetMatriculasAll_Result>("uspDHBGetMatriculasAll", listaPeriodosIDParameter);
        }
    
        /// <summary>
        /// Query filtered by periodoID, semestreID, carreraID, turnoID, seccionID and empresaID.
        /// Any filter left null reaches the procedure as NULL, and the procedure decides what NULL
        /// means for that filter.
        /// </summary>
        public virtual ObjectResult<uspGetActas_Result> uspGetActas(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Each row is mapped to uspGetActas_Result. The ObjectResult reads from an open data
            // reader, so it should be enumerated, for example with ToList, while the context is
            // still alive.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetActas_Result>("uspGetActas", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses the same filters as uspGetActas plus materiaID and alumnoID. The rows are mapped to
        /// ENTGetAlumnoHistorial_Result from the PeldeZa namespace rather than to a type in this
        /// one, so that type's properties must match the procedure's columns.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetAlumnoHistorial_Result> uspGetAlumnoHistorial(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // Here SemestreID is typed byte, while uspGetActas sends it as short, and the
            // typed-null branch uses byte as well. A caller holding a short must convert it, and
            // values above 255 cannot be represented.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Eight parameters are passed, in the order the signature declares them. The result is
            // a single-pass ObjectResult, like the other queries.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetAlumnoHistorial_Result>("uspGetAlumnoHistorial", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Query for one periodoID across the carreras named in listaCarrerasID. That argument
        /// arrives as one string rather than a collection, so the caller must format it the way the
        /// procedure reads it.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnoHistorialXPeriodoCarreras_Result> uspGetAlumnoHistorialXPeriodoCarreras(Nullable<short> periodoID, string listaCarrerasID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // A null listaCarrerasID becomes a typed NULL string parameter. Nothing here checks
            // that a non-null string is well formed.
            var listaCarrerasIDParameter = listaCarrerasID != null ?
                new ObjectParameter("ListaCarrerasID", listaCarrerasID) :
                new ObjectParameter("ListaCarrerasID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnoHistorialXPeriodoCarreras_Result>("uspGetAlumnoHistorialXPeriodoCarreras", periodoIDParameter, listaCarrerasIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Query taking periodoID, tipoTasaID, nroCuota, a date range from fechaIni to fechaFin,
        /// and empresaID. Any of these can be left null, in which case the procedure receives NULL
        /// for it.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosConDeudas_Result> uspGetAlumnosConDeudas(Nullable<short> periodoID, Nullable<int> tipoTasaID, Nullable<short> nroCuota, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var tipoTasaIDParameter = tipoTasaID.HasValue ?
                new ObjectParameter("TipoTasaID", tipoTasaID) :
                new ObjectParameter("TipoTasaID", typeof(int));
    
            var nroCuotaParameter = nroCuota.HasValue ?
                new ObjectParameter("NroCuota", nroCuota) :
                new ObjectParameter("NroCuota", typeof(short));
    
            // No truncation or conversion happens here. fechaIni and fechaFin reach the procedure
            // with whatever time part the caller gave them, so the procedure's comparison decides
            // how the edges of the range behave.
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The six parameters are passed under the names the function import declares. Rows
            // come back as uspGetAlumnosConDeudas_Result and can be read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosConDeudas_Result>("uspGetAlumnosConDeudas", periodoIDParameter, tipoTasaIDParameter, nroCuotaParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    }
}
