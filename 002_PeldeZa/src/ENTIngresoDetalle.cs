/*
 * Represents one line of an income document, linked back to its header by IngresoID, as a plain
 * object with no behaviour; amounts, quantities and tax figures are stored as given and none is
 * computed from the others.
 */
namespace PeldeZa
{
    public class ENTIngresoDetalle
    {
        public int IngresoDetalleID
        {
            get;
            set;
        }

        public int IngresoID
        {
            get;
            set;
        }

        public short TasaID
        {
            get;
            set;
        }

        public string ConceptoID
        {
            get;
            set;
        }

        public short CuentaID
        {
            get;
            set;
        }

        /// <summary>
        /// Byte, so NroCuota holds 0 to 255; Cantidad below is a short, capped at 32767 and able to
        /// hold negative values.
        /// </summary>
        public byte NroCuota
        {
            get;
            set;
        }

        public string Descripcion
        {
            get;
            set;
        }

        public short Cantidad
        {
            get;
            set;
        }

        public decimal MontoIgv
        {
            get;
            set;
        }

        public decimal MonACobrarPrecio
        {
            get;
            set;
        }

        public decimal MontoCobrado
        {
            get;
            set;
        }

        public decimal BaseImponible
        {
            get;
            set;
        }

        public int EgresoDetalleID
        {
            get;
            set;
        }

        public short SucursalID
        {
            get;
            set;
        }

        public string EmpresaID
        {
            get;
            set;
        }

        /// <summary>
        /// The only nullable ID in this class: null marks a line with no PlanPagoID, while the
        /// other int IDs fall back to 0 when unset.
        /// </summary>
        public int? PlanPagoID
        {
            get;
            set;
        }

        public int DeclaracionPagoID
        {
            get;
            set;
        }

        /// <summary>
        /// PrecioSinIgv, MonACobrarPrecio, MontoCobrado and MontoAPagarCobranza are separate
        /// decimals with no relation enforced between them, so the code that builds the line must
        /// set each one.
        /// </summary>
        public decimal PrecioSinIgv
        {
            get;
            set;
        }

        public int MatriculaID
        {
            get;
            set;
        }

        public string TipoCobranzaID
        {
            get;
            set;
        }

        public string MonedaTasaID
        {
            get;
            set;
        }

        public decimal MontoAPagarCobranza
        {
            get;
            set;
        }

        public byte IGV
        {
            get;
            set;
        }

        public string UnidadMedida
        {
            get;
            set;
        }

        public short OrdenImpresion
        {
            get;
            set;
        }
    }
}
