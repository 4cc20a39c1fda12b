/*
 * Holds one inventory movement detail row as settable properties; nothing here validates or links
 * the values.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetInventarioMovimiento_Result
    {
        public int MovimientoID { get; set; }
        public Nullable<byte> MotivoMovimientoID { get; set; }
        public Nullable<short> InventarioID { get; set; }
        public Nullable<short> AlmacenID { get; set; }
        public int MovimientoDetalleID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        /// <summary>
        /// Quantity and price are independent nullable decimals, so either may be null.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio { get; set; }
    }
}
