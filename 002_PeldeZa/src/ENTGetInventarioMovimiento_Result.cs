/*
 * Holds one movement detail line as plain values: movement and detail IDs, a byte reason code, the
 * inventory, AlmacenID and article IDs, and decimal Cantidad and Precio. Every property reads or
 * writes its own field with no calculation, so any total from Cantidad and Precio is left to the
 * caller.
 */
namespace PeldeZa
{
    public class ENTGetInventarioMovimiento_Result
    {
        private int MovimientoIDField;

        /// <summary>
        /// Because it is a byte, MotivoMovimientoID only holds 0 to 255.
        /// </summary>
        private byte MotivoMovimientoIDField;

        /// <summary>
        /// InventarioID and AlmacenID are short as in the inventory result classes, while the
        /// movement and article IDs are int.
        /// </summary>
        private short InventarioIDField;

        private short AlmacenIDField;

        private int MovimientoDetalleIDField;

        private int ArticuloIDField;

        /// <summary>
        /// Decimal keeps base-10 fractions exactly; for example, a Cantidad of 2.5 times a Precio
        /// of 10.40 gives exactly 26.000.
        /// </summary>
        private decimal CantidadField;

        private decimal PrecioField;

        /// <summary>
        /// Leaves both amounts and every ID at 0.
        /// </summary>
        public ENTGetInventarioMovimiento_Result()
        {
        }

        public int MovimientoID
        {
            get
            {
                return this.MovimientoIDField;
            }
            set
            {
                this.MovimientoIDField = value;
            }
        }

        public byte MotivoMovimientoID
        {
            get
            {
                return this.MotivoMovimientoIDField;
            }
            set
            {
                this.MotivoMovimientoIDField = value;
            }
        }

        public short InventarioID
        {
            get
            {
                return this.InventarioIDField;
            }
            set
            {
                this.InventarioIDField = value;
            }
        }

        public short AlmacenID
        {
            get
            {
                return this.AlmacenIDField;
            }
            set
            {
                this.AlmacenIDField = value;
            }
        }

        public int MovimientoDetalleID
        {
            get
            {
                return this.MovimientoDetalleIDField;
            }
            set
            {
                this.MovimientoDetalleIDField = value;
            }
        }

        public int ArticuloID
        {
            get
            {
                return this.ArticuloIDField;
            }
            set
            {
                this.ArticuloIDField = value;
            }
        }

        public decimal Cantidad
        {
            get
            {
                return this.CantidadField;
            }
            set
            {
                this.CantidadField = value;
            }
        }

        public decimal Precio
        {
            get
            {
                return this.PrecioField;
            }
            set
            {
                this.PrecioField = value;
            }
        }
    }
}
