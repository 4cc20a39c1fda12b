/*
 * Exposes database stored procedures as typed methods on the Entity Framework context. Every
 * method follows the same path: each argument becomes a named ObjectParameter, and a null string
 * or empty Nullable becomes a typed parameter with no value. All parameters then go to the
 * underlying ObjectContext's ExecuteFunction under the procedure's name. Most methods return an
 * ObjectResult sequence of row or scalar types, while uspInventarioUpdate and
 * uspMovimientoAnularDespacho use the non-generic overload and return its int. Every method except
 * uspGetUnificarArticulosValidacion passes an EmpresaID, and no method keeps state of its own
 * beyond the context, so the methods can be called in any order.
 */
namespace TalreNia {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspGetArticuloPrecio for one article and company. The article ID is passed as a
        /// string here, unlike the int article IDs of uspGetUltimoPrecioArticulo and
        /// uspGetUnificarArticulosValidacion, so callers holding an int must convert it themselves.
        /// The method is virtual, so a derived context or test double can override it.
        /// </summary>
        public virtual ObjectResult<uspGetArticuloPrecio_Result> uspGetArticuloPrecio(string articuloID, string empresaID)
        {
            // A null string still yields a parameter, typed as string and carrying no value. The
            // procedure therefore always receives both named arguments and gets NULL for the
            // missing one, instead of a missing parameter.
            var articuloIDParameter = articuloID != null ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter, which is why the cast is needed. The returned ObjectResult
            // can be enumerated only once and throws on a second pass, so callers that need the
            // rows twice should copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetArticuloPrecio_Result>("uspGetArticuloPrecio", articuloIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The type-education filter is a nullable int. For example, tasaEducativaID = 5 is sent as
        /// 5, while null is sent as a typed int parameter with no value.
        /// </summary>
        public virtual ObjectResult<uspGetArticulosPorTasaEducativa_Result> uspGetArticulosPorTasaEducativa(Nullable<int> tasaEducativaID, string empresaID)
        {
            // HasValue, not a reference check, picks the branch. The fallback uses typeof(int), so
            // the parameter type stays int whether or not a value is present.
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetArticulosPorTasaEducativa_Result>("uspGetArticulosPorTasaEducativa", tasaEducativaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Both dates are optional and converted independently. A call with a start date and
        /// fechaFin = null sends a value for FechaInicio and NULL for FechaFin, and the database
        /// side decides how that open end is treated.
        /// </summary>
        public virtual ObjectResult<uspGetDespachosXFecha_Result> uspGetDespachosXFecha(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // Any non-null empresaID is sent as-is, including an empty string, because only null
            // takes the typed-empty branch.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters follow the method's argument order. Their names must match the
            // procedure's parameters in the model's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDespachosXFecha_Result>("uspGetDespachosXFecha", fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The branch ID is a short, and the null fallback uses typeof(short), so the parameter
        /// type does not change when no branch is given.
        /// </summary>
        public virtual ObjectResult<uspGetInventarioActivoXSucursal_Result> uspGetInventarioActivoXSucursal(Nullable<short> sucursalID, string empresaID)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInventarioActivoXSucursal_Result>("uspGetInventarioActivoXSucursal", sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Inventory and warehouse IDs are both shorts here. uspGetInventarioMovimiento,
        /// uspInventarioInsert and uspInventarioUpdate declare the warehouse as a byte, so a
        /// warehouse value may need a cast when moving between these methods.
        /// </summary>
        public virtual ObjectResult<uspGetInventarioAll_Result> uspGetInventarioAll(Nullable<short> inventarioID, Nullable<short> almacenID, string empresaID)
        {
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInventarioAll_Result>("uspGetInventarioAll", inventarioIDParameter, almacenIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// This method uses the same three keys as uspGetInventarioAll, but AlmacenID is declared
        /// byte. A warehouse ID above 255 therefore cannot be passed through this method.
        /// </summary>
        public virtual ObjectResult<uspGetInventarioMovimiento_Result> uspGetInventarioMovimiento(Nullable<short> inventarioID, Nullable<byte> almacenID, string empresaID)
        {
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            // The typeof(byte) fallback matches the byte value branch, so the parameter type does
            // not depend on whether almacenID is null.
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInventarioMovimiento_Result>("uspGetInventarioMovimiento", inventarioIDParameter, almacenIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Each of the nine filters is converted on its own. For example, a call with only
        /// periodoID and empresaID set sends seven parameters with no value and two carrying the
        /// given values. What a NULL filter means is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetPedido_Result> uspGetPedido(Nullable<int> pedidoID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string estadoID, string empresaID)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // TurnoID is a byte, so shift values are limited to 0 through 255.
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Empty strings are not treated as null. An empty seccionID is sent as an empty string
            // value, not as NULL, and the same holds for estadoID and empresaID below.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter order in this call mirrors the method signature. Adding a filter means
            // adding a parameter here and in the procedure's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPedido_Result>("uspGetPedido", pedidoIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns uspGetPedidoReceta_Result rows for one order and company. When pedidoID is null,
        /// PedidoID is sent with no value.
        /// </summary>
        public virtual ObjectResult<uspGetPedidoReceta_Result> uspGetPedidoReceta(Nullable<int> pedidoID, string empresaID)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPedidoReceta_Result>("uspGetPedidoReceta", pedidoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Adds an int PlanEstudiosDetalleID next to the order key. Each of the three arguments is
        /// converted independently, so either ID can be sent as NULL while the other carries a
        /// value.
        /// </summary>
        public virtual ObjectResult<uspGetPedidoRecetaDetalle_Result> uspGetPedidoRecetaDetalle(Nullable<int> pedidoID, Nullable<int> planEstudiosDetalleID, string empresaID)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));
    
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPedidoRecetaDetalle_Result>("uspGetPedidoRecetaDetalle", pedidoIDParameter, planEstudiosDetalleIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The person's ID is sent under the name PersonalIDPedido, which must match the
        /// procedure's parameter name exactly. The estadoID string is passed unchanged.
        /// </summary>
        public virtual ObjectResult<uspGetPedidoXPersonal_Result> uspGetPedidoXPersonal(Nullable<int> personalIDPedido, string estadoID, string empresaID)
        {
            var personalIDPedidoParameter = personalIDPedido.HasValue ?
                new ObjectParameter("PersonalIDPedido", personalIDPedido) :
                new ObjectParameter("PersonalIDPedido", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPedidoXPersonal_Result>("uspGetPedidoXPersonal", personalIDPedidoParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// SesionID is a byte, limited to 0 through 255, while the other three IDs are shorts. Each
        /// null becomes a typed empty parameter of its own type.
        /// </summary>
        public virtual ObjectResult<uspGetPlanSesionReceta_Result> uspGetPlanSesionReceta(Nullable<short> carreraID, Nullable<short> materiaID, Nullable<short> sucursalID, Nullable<byte> sesionID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanSesionReceta_Result>("uspGetPlanSesionReceta", carreraIDParameter, materiaIDParameter, sucursalIDParameter, sesionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The row type comes from the PeldeZa namespace rather than the uspX_Result classes used
        /// by most other queries. Its properties must line up with the columns the procedure
        /// returns.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetRecetaCabeceraDetalle_Result> uspGetRecetaCabeceraDetalle(Nullable<int> recetaID, string tipoRecetaID, string nombreReceta, Nullable<short> sucursalID, Nullable<int> personalIDAutor, string empresaID)
        {
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));
    
            var tipoRecetaIDParameter = tipoRecetaID != null ?
                new ObjectParameter("TipoRecetaID", tipoRecetaID) :
                new ObjectParameter("TipoRecetaID", typeof(string));
    
            // nombreReceta is passed unchanged, so any name matching happens in the procedure. An
            // empty name is sent as an empty string, not NULL.
            var nombreRecetaParameter = nombreReceta != null ?
                new ObjectParameter("NombreReceta", nombreReceta) :
                new ObjectParameter("NombreReceta", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var personalIDAutorParameter = personalIDAutor.HasValue ?
                new ObjectParameter("PersonalIDAutor", personalIDAutor) :
                new ObjectParameter("PersonalIDAutor", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetRecetaCabeceraDetalle_Result>("uspGetRecetaCabeceraDetalle", recetaIDParameter, tipoRecetaIDParameter, nombreRecetaParameter, sucursalIDParameter, personalIDAutorParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Rows are materialized as PeldeZa.uspGetRecetaDetalle, a type that shares its name with
        /// this method and with the procedure.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetRecetaDetalle> uspGetRecetaDetalle(Nullable<int> recetaID, Nullable<short> sucursalID, string empresaID)
        {
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetRecetaDetalle>("uspGetRecetaDetalle", recetaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The recipe list travels as a single string parameter. This method does no splitting or
        /// validation, so the accepted format is whatever the procedure parses.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetRecetaDetalleLista> uspGetRecetaDetalleLista(string listaRecetaID, string empresaID)
        {
            var listaRecetaIDParameter = listaRecetaID != null ?
                new ObjectParameter("ListaRecetaID", listaRecetaID) :
                new ObjectParameter("ListaRecetaID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetRecetaDetalleLista>("uspGetRecetaDetalleLista", listaRecetaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns a sequence of nullable decimals, one per row the procedure selects, rather than
        /// a single value. A caller wanting one price must take an element and handle both an empty
        /// sequence and a null element.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspGetUltimoPrecioArticulo(Nullable<int> articuloID, string empresaID)
        {
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspGetUltimoPrecioArticulo", articuloIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// This is the only wrapper without an EmpresaID, so the origin and destination article IDs
        /// are the whole input. Passing the same ID for both is not checked here.
        /// </summary>
        public virtual ObjectResult<uspGetUnificarArticulosValidacion_Result> uspGetUnificarArticulosValidacion(Nullable<int> articuloIDOrigen, Nullable<int> articuloIDDestino)
        {
            var articuloIDOrigenParameter = articuloIDOrigen.HasValue ?
                new ObjectParameter("ArticuloIDOrigen", articuloIDOrigen) :
                new ObjectParameter("ArticuloIDOrigen", typeof(int));
    
            var articuloIDDestinoParameter = articuloIDDestino.HasValue ?
                new ObjectParameter("ArticuloIDDestino", articuloIDDestino) :
                new ObjectParameter("ArticuloIDDestino", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUnificarArticulosValidacion_Result>("uspGetUnificarArticulosValidacion", articuloIDOrigenParameter, articuloIDDestinoParameter);
        }
    
        /// <summary>
        /// The result is a sequence of nullable ints. As with the price lookup, the caller picks
        /// the element it needs and must handle no rows or a NULL value.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetVerificacionAliasPedido(string aliasPedido, string empresaID)
        {
            var aliasPedidoParameter = aliasPedido != null ?
                new ObjectParameter("AliasPedido", aliasPedido) :
                new ObjectParameter("AliasPedido", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetVerificacionAliasPedido", aliasPedidoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Although this runs an insert procedure, it uses the generic ExecuteFunction, so whatever
        /// the procedure selects comes back as nullable decimals inside an ObjectResult. A caller
        /// that needs that value must enumerate the result, and only once.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspInventarioInsert(string descripcion, Nullable<byte> almacenID, Nullable<short> sucursalID, Nullable<System.DateTime> fechaInventario, string estadoID, Nullable<int> usuarioAltaID, string empresaID)
        {
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(byte));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // A null fechaInventario is sent as NULL. Whether the procedure substitutes a date is
            // decided on the database side.
            var fechaInventarioParameter = fechaInventario.HasValue ?
                new ObjectParameter("FechaInventario", fechaInventario) :
                new ObjectParameter("FechaInventario", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspInventarioInsert", descripcionParameter, almacenIDParameter, sucursalIDParameter, fechaInventarioParameter, estadoIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses the non-generic ExecuteFunction, which returns an int count reported by the
        /// provider instead of rows. That count depends on how the procedure reports affected rows.
        /// </summary>
        public virtual int uspInventarioUpdate(Nullable<short> inventarioID, string descripcion, Nullable<byte> almacenID, Nullable<short> sucursalID, Nullable<System.DateTime> fechaInventario, string estadoID, string procesoInventarioID, Nullable<int> usuarioModID, string empresaID)
        {
            // InventarioID identifies the row, and the remaining arguments are sent as values. A
            // null argument is sent as NULL, so what a null field does to the stored row is up to
            // the procedure.
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(byte));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var fechaInventarioParameter = fechaInventario.HasValue ?
                new ObjectParameter("FechaInventario", fechaInventario) :
                new ObjectParameter("FechaInventario", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // procesoInventarioID is sent only by this update wrapper; uspInventarioInsert has no
            // matching argument.
            var procesoInventarioIDParameter = procesoInventarioID != null ?
                new ObjectParameter("ProcesoInventarioID", procesoInventarioID) :
                new ObjectParameter("ProcesoInventarioID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The nine parameters are passed in signature order, and the method returns
            // ExecuteFunction's int.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInventarioUpdate", inventarioIDParameter, descripcionParameter, almacenIDParameter, sucursalIDParameter, fechaInventarioParameter, estadoIDParameter, procesoInventarioIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// This method also uses the non-generic ExecuteFunction, so the caller gets an int count,
        /// not rows. A null despachoID is still sent, as an int parameter with no value.
        /// </summary>
        public virtual int uspMovimientoAnularDespacho(Nullable<int> despachoID, string empresaID)
        {
            var despachoIDParameter = despachoID.HasValue ?
                new ObjectParameter("DespachoID", despachoID) :
                new ObjectParameter("DespachoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Both parameter names must match the procedure's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMovimientoAnularDespacho", despachoIDParameter, empresaIDParameter);
        }
    }
}
