namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        public virtual int uspMedioPagoUpdate(Nullable<short> medioPagoID, string descripcion, string afectaBanco, string pideNroCheque, string pideNroVoucher, string pideNroTarjeta, Nullable<short> cuentaID, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            var medioPagoIDParameter = medioPagoID.HasValue ?
                new ObjectParameter("MedioPagoID", medioPagoID) :
                new ObjectParameter("MedioPagoID", typeof(short));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var afectaBancoParameter = afectaBanco != null ?
                new ObjectParameter("AfectaBanco", afectaBanco) :
                new ObjectParameter("AfectaBanco", typeof(string));
    
            var pideNroChequeParameter = pideNroCheque != null ?
                new ObjectParameter("PideNroCheque", pideNroCheque) :
                new ObjectParameter("PideNroCheque", typeof(string));
    
            var pideNroVoucherParameter = pideNroVoucher != null ?
                new ObjectParameter("PideNroVoucher", pideNroVoucher) :
                new ObjectParameter("PideNroVoucher", typeof(string));
    
            var pideNroTarjetaParameter = pideNroTarjeta != null ?
                new ObjectParameter("PideNroTarjeta", pideNroTarjeta) :
                new ObjectParameter("PideNroTarjeta", typeof(string));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMedioPagoUpdate", medioPagoIDParameter, descripcionParameter, afectaBancoParameter, pideNroChequeParameter, pideNroVoucherParameter, pideNroTarjetaParameter, cuentaIDParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        public virtual ObjectResult<Nullable<decimal>> uspAlmacenInsert(Nullable<short> sucursalID, string nombreAlmacen, Nullable<int> personalIDEncargado, string estadoID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var nombreAlmacenParameter = nombreAlmacen != null ?
                new ObjectParameter("NombreAlmacen", nombreAlmacen) :
                new ObjectParameter("NombreAlmacen", typeof(string));
    
            var personalIDEncargadoParameter = personalIDEncargado.HasValue ?
                new ObjectParameter("PersonalIDEncargado", personalIDEncargado) :
                new ObjectParameter("PersonalIDEncargado", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAlmacenInsert", sucursalIDParameter, nombreAlmacenParameter, personalIDEncargadoParameter, estadoIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        public virtual int uspAlmacenUpdate(Nullable<short> almacenID, Nullable<short> sucursalID, string nombreAlmacen, Nullable<int> personalIDEncargado, string estadoID, string empresaID, Nullable<int> usuarioModID)
        {
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var nombreAlmacenParameter = nombreAlmacen != null ?
                new ObjectParameter("NombreAlmacen", nombreAlmacen) :
                new ObjectParameter("NombreAlmacen", typeof(string));
    
            var personalIDEncargadoParameter = personalIDEncargado.HasValue ?
                new ObjectParameter("PersonalIDEncargado", personalIDEncargado) :
                new ObjectParameter("PersonalIDEncargado", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlmacenUpdate", almacenIDParameter, sucursalIDParameter, nombreAlmacenParameter, personalIDEncargadoParameter, estadoIDParameter, empresaIDParameter, usuarioModIDParameter);
        }
    
        public virtual int uspArticuloCantidadUpdate(Nullable<int> articuloID, Nullable<short> almacenID, Nullable<short> inventarioID, Nullable<int> sucursalID, Nullable<decimal> cantidadActual, string empresaID)
        {
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));
    
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(int));
    
            var cantidadActualParameter = cantidadActual.HasValue ?
                new ObjectParameter("CantidadActual", cantidadActual) :
                new ObjectParameter("CantidadActual", typeof(decimal));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspArticuloCantidadUpdate", articuloIDParameter, almacenIDParameter, inventarioIDParameter, sucursalIDParameter, cantidadActualParameter, empresaIDParameter);
        }
    
        public virtual int uspArticuloDelete(Nullable<int> articuloID)
        {
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspArticuloDelete", articuloIDParameter);
        }
    
        public virtual ObjectResult<Nullable<decimal>> uspArticuloInsert(string tipoArticuloID, Nullable<int> grupoID, Nullable<int> categoriaID, string unidadMedidaID, string unidadMedidaIDCompra, Nullable<decimal> factorUMedida, Nullable<int> presentacionID, Nullable<int> marcaID, Nullable<int> proveedorID, string nombreArticulo, string perecedero, Nullable<decimal> cantidadMinima, Nullable<decimal> precioXUnidadMedida, Nullable<short> tasaEducativaID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoArticuloIDParameter = tipoArticuloID != null ?
                new ObjectParameter("TipoArticuloID", tipoArticuloID) :
                new ObjectParameter("TipoArticuloID", typeof(string));
    
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            var categoriaIDParameter = categoriaID.HasValue ?
                new ObjectParameter("CategoriaID", categoriaID) :
                new ObjectParameter("CategoriaID", typeof(int));
    
            var unidadMedidaIDParameter = unidadMedidaID != null ?
                new ObjectParameter("UnidadMedidaID", unidadMedidaID) :
                new ObjectParameter("UnidadMedidaID", typeof(string));
    
            var unidadMedidaIDCompraParameter = unidadMedidaIDCompra != null ?
                new ObjectParameter("UnidadMedidaIDCompra", unidadMedidaIDCompra) :
                new ObjectParameter("UnidadMedidaIDCompra", typeof(string));
    
            var factorUMedidaParameter = factorUMedida.HasValue ?
                new ObjectParameter("FactorUMedida", factorUMedida) :
                new ObjectParameter("FactorUMedida", typeof(decimal));
    
            var presentacionIDParameter = presentacionID.HasValue ?
                new ObjectParameter("PresentacionID", presentacionID) :
                new ObjectParameter("PresentacionID", typeof(int));
    
            var marcaIDParameter = marcaID.HasValue ?
                new ObjectParameter("MarcaID", marcaID) :
                new ObjectParameter("MarcaID", typeof(int));
    
            var proveedorIDParameter = proveedorID.HasValue ?
                new ObjectParameter("ProveedorID", proveedorID) :
                new ObjectParameter("ProveedorID", typeof(int));
    
            var nombreArticuloParameter = nombreArticulo != null ?
                new ObjectParameter("NombreArticulo", nombreArticulo) :
                new ObjectParameter("NombreArticulo", typeof(string));
    
            var perecederoParameter = perecedero != null ?
                new ObjectParameter("Perecedero", perecedero) :
                new ObjectParameter("Perecedero", typeof(string));
    
            var cantidadMinimaParameter = cantidadMinima.HasValue ?
                new ObjectParameter("CantidadMinima", cantidadMinima) :
                new ObjectParameter("CantidadMinima", typeof(decimal));
    
            var precioXUnidadMedidaParameter = precioXUnidadMedida.HasValue ?
                new ObjectParameter("PrecioXUnidadMedida", precioXUnidadMedida) :
                new ObjectParameter("PrecioXUnidadMedida", typeof(decimal));
    
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspArticuloInsert", tipoArticuloIDParameter, grupoIDParameter, categoriaIDParameter, unidadMedidaIDParameter, unidadMedidaIDCompraParameter, factorUMedidaParameter, presentacionIDParameter, marcaIDParameter, proveedorIDParameter, nombreArticuloParameter, perecederoParameter, cantidadMinimaParameter, precioXUnidadMedidaParameter, tasaEducativaIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        public virtual int uspArticuloPrecioUnidadMedidaUpdate(Nullable<int> articuloID, Nullable<decimal> precioArticulo, string unidadMedida, Nullable<int> presentacionID, string empresaID)
        {
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var precioArticuloParameter = precioArticulo.HasValue ?
                new ObjectParameter("PrecioArticulo", precioArticulo) :
                new ObjectParameter("PrecioArticulo", typeof(decimal));
    
            var unidadMedidaParameter = unidadMedida != null ?
                new ObjectParameter("UnidadMedida", unidadMedida) :
                new ObjectParameter("UnidadMedida", typeof(string));
    
            var presentacionIDParameter = presentacionID.HasValue ?
                new ObjectParameter("PresentacionID", presentacionID) :
                new ObjectParameter("PresentacionID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspArticuloPrecioUnidadMedidaUpdate", articuloIDParameter, precioArticuloParameter, unidadMedidaParameter, presentacionIDParameter, empresaIDParameter);
        }
    
        public virtual int uspArticuloPrecioUpdate(string listaPedidos, Nullable<int> articuloID, Nullable<short> almacenID, Nullable<short> inventarioID, Nullable<short> sucursalID, Nullable<decimal> precio, string empresaID)
        {
            var listaPedidosParameter = listaPedidos != null ?
                new ObjectParameter("ListaPedidos", listaPedidos) :
                new ObjectParameter("ListaPedidos", typeof(string));
    
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var almacenIDParameter = almacenID.HasValue ?
                new ObjectParameter("AlmacenID", almacenID) :
                new ObjectParameter("AlmacenID", typeof(short));
    
            var inventarioIDParameter = inventarioID.HasValue ?
                new ObjectParameter("InventarioID", inventarioID) :
                new ObjectParameter("InventarioID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var precioParameter = precio.HasValue ?
                new ObjectParameter("Precio", precio) :
                new ObjectParameter("Precio", typeof(decimal));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspArticuloPrecioUpdate", listaPedidosParameter, articuloIDParameter, almacenIDParameter, inventarioIDParameter, sucursalIDParameter, precioParameter, empresaIDParameter);
        }
    
        public virtual int uspArticuloUpdate(string tipoArticuloID, Nullable<int> articuloID, Nullable<int> grupoID, Nullable<int> categoriaID, string unidadMedidaID, string unidadMedidaIDCompra, Nullable<decimal> factorUMedida, Nullable<int> presentacionID, Nullable<int> marcaID, Nullable<int> proveedorID, string nombreArticulo, string perecedero, Nullable<decimal> cantidadMinima, Nullable<decimal> precioXUnidadMedida, Nullable<short> tasaEducativaID, Nullable<int> usuarioModID, string empresaID)
        {
            var tipoArticuloIDParameter = tipoArticuloID != null ?
                new ObjectParameter("TipoArticuloID", tipoArticuloID) :
                new ObjectParameter("TipoArticuloID", typeof(string));
    
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            var categoriaIDParameter = categoriaID.HasValue ?
                new ObjectParameter("CategoriaID", categoriaID) :
                new ObjectParameter("CategoriaID", typeof(int));
    
            var unidadMedidaIDParameter = unidadMedidaID != null ?
                new ObjectParameter("UnidadMedidaID", unidadMedidaID) :
                new ObjectParameter("UnidadMedidaID", typeof(string));
    
            var unidadMedidaIDCompraParameter = unidadMedidaIDCompra != null ?
                new ObjectParameter("UnidadMedidaIDCompra", unidadMedidaIDCompra) :
                new ObjectParameter("UnidadMedidaIDCompra", typeof(string));
    
            var factorUMedidaParameter = factorUMedida.HasValue ?
                new ObjectParameter("FactorUMedida", factorUMedida) :
                new ObjectParameter("FactorUMedida", typeof(decimal));
    
            var presentacionIDParameter = presentacionID.HasValue ?
                new ObjectParameter("PresentacionID", presentacionID) :
                new ObjectParameter("PresentacionID", typeof(int));
    
            var marcaIDParameter = marcaID.HasValue ?
                new ObjectParameter("MarcaID", marcaID) :
                new ObjectParameter("MarcaID", typeof(int));
    
            var proveedorIDParameter = proveedorID.HasValue ?
                new ObjectParameter("ProveedorID", proveedorID) :
                new ObjectParameter("ProveedorID", typeof(int));
    
            var nombreArticuloParameter = nombreArticulo != null ?
                new ObjectParameter("NombreArticulo", nombreArticulo) :
                new ObjectParameter("NombreArticulo", typeof(string));
    
            var perecederoParameter = perecedero != null ?
                new ObjectParameter("Perecedero", perecedero) :
                new ObjectParameter("Perecedero", typeof(string));
    
            var cantidadMinimaParameter = cantidadMinima.HasValue ?
                new ObjectParameter("CantidadMinima", cantidadMinima) :
                new ObjectParameter("CantidadMinima", typeof(decimal));
    
            var precioXUnidadMedidaParameter = precioXUnidadMedida.HasValue ?
                new ObjectParameter("PrecioXUnidadMedida", precioXUnidadMedida) :
                new ObjectParameter("PrecioXUnidadMedida", typeof(decimal));
    
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(short));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspArticuloUpdate", tipoArticuloIDParameter, articuloIDParameter, grupoIDParameter, categoriaIDParameter, unidadMedidaIDParameter, unidadMedidaIDCompraParameter, factorUMedidaParameter, presentacionIDParameter, marcaIDParameter, proveedorIDParameter, nombreArticuloParameter, perecederoParameter, cantidadMinimaParameter, precioXUnidadMedidaParameter, tasaEducativaIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        public virtual ObjectResult<uspGetAlmacenAll_Result> uspGetAlmacenAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlmacenAll_Result>("uspGetAlmacenAll", empresaIDParameter);
        }
    
        public virtual ObjectResult<uspGetArticulo_Result> uspGetArticulo(Nullable<int> articuloID, Nullable<int> grupoID, Nullable<int> categoriaID, Nullable<short> sucursalID, string nombreArticulo, string empresaID)
        {
            var articuloIDParameter = articuloID.HasValue ?
                new ObjectParameter("ArticuloID", articuloID) :
                new ObjectParameter("ArticuloID", typeof(int));
    
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            var categoriaIDParameter = categoriaID.HasValue ?
                new ObjectParameter("CategoriaID", categoriaID) :
                new ObjectParameter("CategoriaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var nombreArticuloParameter = nombreArticulo != null ?
                new ObjectParameter("NombreArticulo", nombreArticulo) :
                new ObjectParameter("NombreArticulo", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetArticulo_Result>("uspGetArticulo", articuloIDParameter, grupoIDParameter, categoriaIDParameter, sucursalIDParameter, nombreArticuloParameter, empresaIDParameter);
        }
    }
}
