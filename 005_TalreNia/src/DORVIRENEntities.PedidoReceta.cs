/*
 * Exposes a set of database stored procedures as methods on the DbContext, so callers invoke them
 * with ordinary typed arguments. Each method turns every argument into a named ObjectParameter. A
 * null argument becomes a parameter that has a type but no value. The method then hands the full
 * set to the underlying ObjectContext in one ExecuteFunction call. Methods declared to return int
 * pass on the count that ExecuteFunction reports, and the others return an ObjectResult holding
 * one nullable column. No method keeps state between calls or relies on another method being
 * called first.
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
        /// Calls uspMovimientoArticuloDetalleInsert with eight values. Every argument is optional
        /// in C#, but a null becomes a database NULL rather than a missing parameter, so the
        /// procedure always receives all eight names. The int returned is the affected-row count
        /// that ObjectContext.ExecuteFunction reports for the command. Being virtual, the method
        /// can be overridden in a subclass.
        /// </summary>
        public virtual int uspMovimientoArticuloDetalleInsert(Nullable<int> movimientoID, Nullable<short> sucursalID, Nullable<short> almacenID, Nullable<short> inventarioID, Nullable<int> pedidoID, Nullable<int> articuloID, Nullable<decimal> cantidad, Nullable<decimal> precio)
        {
            // When movimientoID has a value, boxing the Nullable<int> yields a plain int, so the
            // parameter is typed int and carries that value. When it is null, the parameter is
            // built from typeof(int) and left without a value. Example: 42 gives MovimientoID =
            // 42, while null gives MovimientoID = NULL typed as int.
            var movimientoIDParameter = movimientoID.HasValue ?
                new ObjectParameter("MovimientoID", movimientoID) :
                new ObjectParameter("MovimientoID", typeof(int));
            // The null branch names short, the same type the value branch produces, so SucursalID
            // keeps one parameter type whether or not a value is given.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));

            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));

            // PedidoID is an int while the three keys above are shorts. The typeof in each null
            // branch mirrors the declared argument type, so these must change together if a type
            // changes.
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));

            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));

            // Cantidad and Precio are decimals passed unchanged, for example 2.5m stays 2.5m. No
            // rounding or scale check happens here, so any precision limit belongs to the
            // procedure or its columns.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));

            var precioParameter = precio.HasValue ?
                new ObjectParameter("Precio", precio) :
                new ObjectParameter("Precio", typeof(decimal));

            // DbContext exposes ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. The function name
            // and each parameter name must match the model's function import for the call to
            // resolve.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMovimientoArticuloDetalleInsert", movimientoIDParameter, sucursalIDParameter, almacenIDParameter, inventarioIDParameter, pedidoIDParameter, articuloIDParameter, cantidadParameter, precioParameter);
        }

        /// <summary>
        /// Calls uspMovimientoArticuloInsert with sixteen arguments and returns its result as
        /// nullable decimals. The command runs when this method is called. The returned
        /// ObjectResult reads rows as it is enumerated and can be enumerated only once, so a caller
        /// that needs the value twice should copy it first, for example with ToList or
        /// FirstOrDefault.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMovimientoArticuloInsert(string tipoMovimientoID, Nullable<byte> motivoMovimientoID, Nullable<int> pedidoID, Nullable<int> egresoID, Nullable<int> proveedorClienteID, Nullable<short> tipoDocumentoID, string serie, Nullable<int> numero, Nullable<System.DateTime> fechaDocumento, Nullable<short> inventarioID, Nullable<short> almacenID, Nullable<int> despachoID, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // String arguments are tested against null rather than HasValue. Only null becomes a
            // string-typed NULL; any other string, an empty one included, is sent as given.
            var tipoMovimientoIDParameter = tipoMovimientoID != null ?
                new ObjectParameter("TipoMovimientoID", tipoMovimientoID) :
                new ObjectParameter("TipoMovimientoID", typeof(string));

            // MotivoMovimientoID is the only byte-typed argument of this method. Callers are
            // therefore limited to 0 through 255, and typeof(byte) in the null branch matches the
            // boxed byte from the value branch.
            var motivoMovimientoIDParameter = motivoMovimientoID.HasValue ?
                new ObjectParameter("MotivoMovimientoID", motivoMovimientoID) :
                new ObjectParameter("MotivoMovimientoID", typeof(byte));

            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));

            var egresoIDParameter = egresoID.HasValue ?
                new ObjectParameter("EgresoID", egresoID) :
                new ObjectParameter("EgresoID", typeof(int));

            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));

            var numeroParameter = numero.HasValue ?
                new ObjectParameter("Numero", numero) :
                new ObjectParameter("Numero", typeof(int));

            // A null fechaDocumento sends a DateTime-typed NULL. A value is passed with whatever
            // time of day and Kind it carries, because nothing here truncates it to a date.
            var fechaDocumentoParameter = fechaDocumento.HasValue ?
                new ObjectParameter("FechaDocumento", fechaDocumento) :
                new ObjectParameter("FechaDocumento", typeof(System.DateTime));

            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));

            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));

            var despachoIDParameter = despachoID.HasValue ?
                new ObjectParameter("DespachoID", despachoID) :
                new ObjectParameter("DespachoID", typeof(int));

            // Observaciones is sent with no length check or trimming here. Any limit is enforced
            // only by the procedure or its column.
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            // EmpresaID is the last parameter here and is also passed by most methods in this
            // class. A null is sent as NULL, not replaced by a default.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The generic overload maps the result column of each row to decimal?. A row whose
            // value is a database NULL comes back as null instead of throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspMovimientoArticuloInsert", tipoMovimientoIDParameter, motivoMovimientoIDParameter, pedidoIDParameter, egresoIDParameter, proveedorClienteIDParameter, tipoDocumentoIDParameter, serieParameter, numeroParameter, fechaDocumentoParameter, inventarioIDParameter, almacenIDParameter, despachoIDParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspMovimientoEstadoUpdate with one int and two strings and returns
        /// ExecuteFunction's affected-row count. This method does not check that estadoID or
        /// empresaID is present or non-empty.
        /// </summary>
        public virtual int uspMovimientoEstadoUpdate(Nullable<int> movimientoID, string estadoID, string empresaID)
        {
            var movimientoIDParameter = movimientoID.HasValue ?
                new ObjectParameter("MovimientoID", movimientoID) :
                new ObjectParameter("MovimientoID", typeof(int));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMovimientoEstadoUpdate", movimientoIDParameter, estadoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Returns the procedure's result as nullable ints inside an ObjectResult. Reading a single
        /// count with FirstOrDefault() yields null both when no row comes back and when the row
        /// holds NULL, so callers cannot tell those two cases apart from the value alone.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspPedidoCantDetalles(Nullable<int> pedidoID, string empresaID)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspPedidoCantDetalles", pedidoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Passes PedidoID as the only argument. A null pedidoID is still sent, as an int-typed
        /// NULL, so how that case is handled is decided by the procedure, not by this method.
        /// </summary>
        public virtual int uspPedidoRecetaArticuloDelete(Nullable<int> pedidoID)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaArticuloDelete", pedidoIDParameter);
        }

        /// <summary>
        /// Passes PedidoID, RecetaID and TipoSesion. The string is checked only for null, so its
        /// content and letter case reach the procedure unchanged.
        /// </summary>
        public virtual int uspPedidoRecetaArticuloDetalleDelete(Nullable<int> pedidoID, Nullable<int> recetaID, string tipoSesion)
        {
            var pedidoIDParameter = pedidoID.HasValue ?
                new ObjectParameter("PedidoID", pedidoID) :
                new ObjectParameter("PedidoID", typeof(int));

            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));

            var tipoSesionParameter = tipoSesion != null ?
                new ObjectParameter("TipoSesion", tipoSesion) :
                new ObjectParameter("TipoSesion", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaArticuloDetalleDelete", pedidoIDParameter, recetaIDParameter, tipoSesionParameter);
        }

        /// <summary>
        /// Sends a single string, Datos, as the only argument. This method neither builds nor
        /// parses that string, so its layout is set by the caller and the procedure. A null datos
        /// arrives as a string-typed NULL.
        /// </summary>
        public virtual int uspPedidoRecetaArticuloDetalleInsert(string datos)
        {
            var datosParameter = datos != null ?
                new ObjectParameter("Datos", datos) :
                new ObjectParameter("Datos", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaArticuloDetalleInsert", datosParameter);
        }

        /// <summary>
        /// Takes three decimals, Cantidad, CantReal and Precio, each with its own null handling. A
        /// caller can set one quantity and leave the other null; for example, cantidad 3 with
        /// cantReal null sends Cantidad = 3 and CantReal = NULL.
        /// </summary>
        public virtual int uspPedidoRecetaArticuloDetalleUpdate(Nullable<int> pedidoDetalleID, string tipoSesionID, Nullable<decimal> cantidad, Nullable<decimal> cantReal, Nullable<decimal> precio, string empresaID)
        {
            var pedidoDetalleIDParameter = pedidoDetalleID.HasValue ?
                new ObjectParameter("PedidoDetalleID", pedidoDetalleID) :
                new ObjectParameter("PedidoDetalleID", typeof(int));

            // The parameter here is named TipoSesionID, while uspPedidoRecetaArticuloDetalleDelete
            // sends TipoSesion. Each name must match its own procedure's mapping.
            var tipoSesionIDParameter = tipoSesionID != null ?
                new ObjectParameter("TipoSesionID", tipoSesionID) :
                new ObjectParameter("TipoSesionID", typeof(string));

            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));

            var cantRealParameter = cantReal.HasValue ?
                new ObjectParameter("CantReal", cantReal) :
                new ObjectParameter("CantReal", typeof(decimal));

            var precioParameter = precio.HasValue ?
                new ObjectParameter("Precio", precio) :
                new ObjectParameter("Precio", typeof(decimal));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaArticuloDetalleUpdate", pedidoDetalleIDParameter, tipoSesionIDParameter, cantidadParameter, cantRealParameter, precioParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPedidoRecetaArticuloInsert with eighteen arguments, the most of any method in
        /// this class. It returns an ObjectResult of nullable decimals that is executed immediately
        /// and can be read once, like uspMovimientoArticuloInsert.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPedidoRecetaArticuloInsert(string tipoPedidoID, string descripcionPedido, string aliasPedido, Nullable<System.DateTime> fechaPedido, Nullable<System.DateTime> fechaHoraProgramada, Nullable<int> personalIDPedido, Nullable<short> cantMultiplicacion, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> nroSesion, Nullable<int> horarioAcademicoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoPedidoIDParameter = tipoPedidoID != null ?
                new ObjectParameter("TipoPedidoID", tipoPedidoID) :
                new ObjectParameter("TipoPedidoID", typeof(string));

            var descripcionPedidoParameter = descripcionPedido != null ?
                new ObjectParameter("DescripcionPedido", descripcionPedido) :
                new ObjectParameter("DescripcionPedido", typeof(string));

            var aliasPedidoParameter = aliasPedido != null ?
                new ObjectParameter("AliasPedido", aliasPedido) :
                new ObjectParameter("AliasPedido", typeof(string));

            var fechaPedidoParameter = fechaPedido.HasValue ?
                new ObjectParameter("FechaPedido", fechaPedido) :
                new ObjectParameter("FechaPedido", typeof(System.DateTime));

            // FechaPedido and FechaHoraProgramada are separate DateTime parameters. Each is sent
            // exactly as passed, so a time of day given in fechaPedido is kept.
            var fechaHoraProgramadaParameter = fechaHoraProgramada.HasValue ?
                new ObjectParameter("FechaHoraProgramada", fechaHoraProgramada) :
                new ObjectParameter("FechaHoraProgramada", typeof(System.DateTime));

            var personalIDPedidoParameter = personalIDPedido.HasValue ?
                new ObjectParameter("PersonalIDPedido", personalIDPedido) :
                new ObjectParameter("PersonalIDPedido", typeof(int));

            // CantMultiplicacion is fixed as short, so callers holding an int must convert it,
            // keeping it within -32768 to 32767, before calling.
            var cantMultiplicacionParameter = cantMultiplicacion.HasValue ?
                new ObjectParameter("CantMultiplicacion", cantMultiplicacion) :
                new ObjectParameter("CantMultiplicacion", typeof(short));

            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // SemestreID, TurnoID and NroSesion are all byte-typed in this method. Their values
            // are therefore held to 0 through 255 before reaching the procedure.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var nroSesionParameter = nroSesion.HasValue ?
                new ObjectParameter("NroSesion", nroSesion) :
                new ObjectParameter("NroSesion", typeof(byte));

            var horarioAcademicoIDParameter = horarioAcademicoID.HasValue ?
                new ObjectParameter("horarioAcademicoID", horarioAcademicoID) :
                new ObjectParameter("horarioAcademicoID", typeof(int));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Sends all eighteen parameters in one call and omits none, so the procedure always
            // sees every name. NULL takes the place of any argument the caller left null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPedidoRecetaArticuloInsert", tipoPedidoIDParameter, descripcionPedidoParameter, aliasPedidoParameter, fechaPedidoParameter, fechaHoraProgramadaParameter, personalIDPedidoParameter, cantMultiplicacionParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, nroSesionParameter, horarioAcademicoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Passes only EmpresaID and returns ExecuteFunction's affected-row count. No pedido or row
        /// key is supplied to narrow the call.
        /// </summary>
        public virtual int uspPedidoRecetaArticuloUpdateCantMatr(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaArticuloUpdateCantMatr", empresaIDParameter);
        }

        /// <summary>
        /// listaPedidoID is a single string sent as one parameter. This method does not split, join
        /// or validate it, so its format is agreed between callers and the procedure.
        /// </summary>
        public virtual int uspPedidoRecetaEstadoUpdate(string listaPedidoID, string estadoIDPedido, Nullable<int> usuarioUltModID, string empresaID)
        {
            var listaPedidoIDParameter = listaPedidoID != null ?
                new ObjectParameter("ListaPedidoID", listaPedidoID) :
                new ObjectParameter("ListaPedidoID", typeof(string));

            var estadoIDPedidoParameter = estadoIDPedido != null ?
                new ObjectParameter("EstadoIDPedido", estadoIDPedido) :
                new ObjectParameter("EstadoIDPedido", typeof(string));

            // UsuarioUltModID is the one int among three strings here. A null sends an int-typed
            // NULL rather than skipping the parameter.
            var usuarioUltModIDParameter = usuarioUltModID.HasValue ?
                new ObjectParameter("UsuarioUltModID", usuarioUltModID) :
                new ObjectParameter("UsuarioUltModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPedidoRecetaEstadoUpdate", listaPedidoIDParameter, estadoIDPedidoParameter, usuarioUltModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPlanSesionRecetaInsert with ten arguments and returns ExecuteFunction's int.
        /// CarreraID and MateriaID are shorts and SemestreID and NroSesion are bytes, matching the
        /// types used for the same names in uspPedidoRecetaArticuloInsert.
        /// </summary>
        public virtual int uspPlanSesionRecetaInsert(Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> nroSesion, string tipoSesionID, string descriSesion, Nullable<int> recetaID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var nroSesionParameter = nroSesion.HasValue ?
                new ObjectParameter("NroSesion", nroSesion) :
                new ObjectParameter("NroSesion", typeof(byte));

            var tipoSesionIDParameter = tipoSesionID != null ?
                new ObjectParameter("TipoSesionID", tipoSesionID) :
                new ObjectParameter("TipoSesionID", typeof(string));

            // DescriSesion is a free-text string passed as given. Only null is turned into a NULL.
            var descriSesionParameter = descriSesion != null ?
                new ObjectParameter("DescriSesion", descriSesion) :
                new ObjectParameter("DescriSesion", typeof(string));

            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanSesionRecetaInsert", carreraIDParameter, semestreIDParameter, materiaIDParameter, nroSesionParameter, tipoSesionIDParameter, descriSesionParameter, recetaIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Passes RecetaID alone. The int returned is ExecuteFunction's count for the command, and
        /// how many rows that covers depends on the procedure.
        /// </summary>
        public virtual int uspRecetaDelete(Nullable<int> recetaID)
        {
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecetaDelete", recetaIDParameter);
        }

        /// <summary>
        /// Takes RecetaDetalleID, a different key from the RecetaID used by uspRecetaDelete. Both
        /// are plain ints, so nothing in this code stops a caller from passing one where the other
        /// is expected.
        /// </summary>
        public virtual int uspRecetaDetalleDelete(Nullable<int> recetaDetalleID)
        {
            var recetaDetalleIDParameter = recetaDetalleID.HasValue ?
                new ObjectParameter("RecetaDetalleID", recetaDetalleID) :
                new ObjectParameter("RecetaDetalleID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRecetaDetalleDelete", recetaDetalleIDParameter);
        }
    }
}
