using System;
using PeldeZa;
namespace PeldeZa
{
    /// <summary>
    /// Object Stock
    /// </summary>
    public class Stock
    {
        /// <summary>
        /// Constructor Stock
        /// </summary>		
        public Stock() { }
        /// <summary>
        /// Id interno del registro
        /// </summary>
        public int StockID { get; set; }
        /// <summary>
        /// Id de la sucursal
        /// </summary>
        public short SucursalID { get; set; }
        /// <summary>
        /// Id del almacén donde se encuentra el artículo
        /// </summary>
        public short AlmacenID { get; set; }
        /// <summary>
        /// Código del inventario correlativo
        /// </summary>
        public short InventarioID { get; set; }
        /// <summary>
        /// Id del artículo
        /// </summary>
        public int ArticuloID { get; set; }
        /// <summary>
        /// Cantidad en stock del artículo
        /// </summary>
        public decimal CantidadActual { get; set; }
        /// <summary>
        /// Precio del artículo
        /// </summary>
        public decimal PrecioActual { get; set; }
        /// <summary>
        /// Auditoria
        /// </summary>
        public String EmpresaID { get; set; }
        /// <summary>
        /// Not set by the constructor, so it stays null until the caller loads or assigns it.
        /// ArticuloID is a separate value, so the two can disagree if only one is changed. Read
        /// ArticuloID when only the key is needed.
        /// </summary>
        public Articulo Articulo { get; set; }
    }
}
