/*
 * Carries one flat row of integer keys plus Cantidad and Precio as settable properties;
 * MotivoMovimientoID, being a byte, can hold only 0 to 255.
 */
namespace PeldeZa
{
    public class uspGetInventarioMovimiento
    {
        public int MovimientoID { get; set; }
        public byte MotivoMovimientoID { get; set; }
        public short InventarioID { get; set; }
        public short AlmacenID { get; set; }
        public int MovimientoDetalleID { get; set; }
        public int ArticuloID { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
    }
}
