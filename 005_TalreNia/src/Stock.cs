/*
 * A data holder that pairs a nullable decimal quantity and price with location and article ids,
 * plus an Articulo reference.
 */
namespace TalreNia
{
    public class Stock
    {
        public int StockID { get; set; }

        public short? SucursalID { get; set; }

        public short? AlmacenID { get; set; }

        public short? InventarioID { get; set; }

        public int? ArticuloID { get; set; }

        public decimal? CantidadActual { get; set; }

        public decimal? PrecioActual { get; set; }

        public string EmpresaID { get; set; }

        /// <summary>
        /// Articulo and ArticuloID are separate auto-properties, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public virtual Articulo Articulo { get; set; }
    }
}
