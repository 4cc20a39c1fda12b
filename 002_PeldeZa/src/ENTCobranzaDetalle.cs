/*
 * Describes one line of a charge: what is paid, quantity, unit price, amounts owed and paid, and
 * the linked enrolment, plan, declaration and currency identifiers. Two properties are computed on
 * every read. MontoAPagarCobranza comes from Cantidad and PrecioUnitarioCobranza, and Saldo comes
 * from that amount and MontoPagadoCobranza. Changing the quantity or price therefore changes both
 * at once.
 */
namespace PeldeZa
{
    public class ENTCobranzaDetalle
    {
        #region variables
        private int _MatriculaID;
        private string _TipoPagoID;
        private string _DescriTipoPago;
        private short _TasaID;
        private string _DescriTasa;
        private short _Cantidad;
        private string _DescripcionPago;
        private decimal _PrecioUnitarioCobranza;
        private decimal _MontoAPagarCobranza;
        private decimal _MontoPagadoCobranza;
        private decimal _Saldo;
        private byte _NroCuota;
        private int _PlanPagoID;
        private int _DeclaracionPagoID;
        private byte _MonedaID;
        private bool _MontoEditable;
        #endregion
        #region propiedades
        public int MatriculaID { get { return _MatriculaID; } set { _MatriculaID = value; } }
        public string TipoPagoID { get { return _TipoPagoID; } set { _TipoPagoID = value; } }
        public string DescriTipoPago { get { return _DescriTipoPago; } set { _DescriTipoPago = value; } }
        public short TasaID { get { return _TasaID; } set { _TasaID = value; } }
        public string DescriTasa { get { return _DescriTasa; } set { _DescriTasa = value; } }
        public short Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
        public string DescripcionPago { get { return _DescripcionPago; } set { _DescripcionPago = value; } }
        public decimal PrecioUnitarioCobranza { get { return _PrecioUnitarioCobranza; } set { _PrecioUnitarioCobranza = value; } }
        /// <summary>
        /// The getter overwrites the backing field with Cantidad times PrecioUnitarioCobranza on
        /// each read, so a value assigned through the setter is replaced. For example, Cantidad 3
        /// at a price of 12.50 gives 37.50 whatever was assigned.
        /// </summary>
        public decimal MontoAPagarCobranza { get { _MontoAPagarCobranza = Cantidad * PrecioUnitarioCobranza; return _MontoAPagarCobranza; } set { _MontoAPagarCobranza = value; } }
        public decimal MontoPagadoCobranza { get { return _MontoPagadoCobranza; } set { _MontoPagadoCobranza = value; } }
        /// <summary>
        /// Saldo recomputes through the MontoAPagarCobranza getter, so 37.50 owed minus 20.00 paid
        /// gives 17.50. Paying 40.00 gives -2.50, because nothing clamps the result at zero.
        /// </summary>
        public decimal Saldo { get { _Saldo = MontoAPagarCobranza - MontoPagadoCobranza; return _Saldo; } set { _Saldo = value; } }
        public byte NroCuota { get { return _NroCuota; } set { _NroCuota = value; } }
        public int PlanPagoID { get { return _PlanPagoID; } set { _PlanPagoID = value; } }
        public int DeclaracionPagoID { get { return _DeclaracionPagoID; } set { _DeclaracionPagoID = value; } }
        public byte MonedaID { get { return _MonedaID; } set { _MonedaID = value; } }
        public bool MontoEditable { get { return _MontoEditable; } set { _MontoEditable = value; } }
        #endregion
    }
}
