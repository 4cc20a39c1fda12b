namespace PeldeZa
{
    public class uspGetPagosPendientesYPagadosAlumnoLista
    {
        private int intPlanPagoID;
        public int PlanPagoID
        {
            get { return intPlanPagoID; }
            set { intPlanPagoID = value; }
        }

        private int intMatriculaID;
        public int MatriculaID
        {
            get { return intMatriculaID; }
            set { intMatriculaID = value; }
        }

        private string strDescripcionPago;
        public string DescripcionPago
        {
            get { return strDescripcionPago; }
            set { strDescripcionPago = value; }
        }

        private short intCarreraID;
        public short CarreraID
        {
            get { return intCarreraID; }
            set { intCarreraID = value; }
        }

        private byte bytTurnoID;
        public byte TurnoID
        {
            get { return bytTurnoID; }
            set { bytTurnoID = value; }
        }

        private string strTipoPagoID;
        public string TipoPagoID
        {
            get { return strTipoPagoID; }
            set { strTipoPagoID = value; }
        }

        private string strDescripcionTipoPago;
        public string DescripcionTipoPago
        {
            get { return strDescripcionTipoPago; }
            set { strDescripcionTipoPago = value; }
        }

        private int intAlumnoID;
        public int AlumnoID
        {
            get { return intAlumnoID; }
            set { intAlumnoID = value; }
        }

        /// <summary>
        /// NroCuota is a byte, so it ranges from 0 to 255, and an int source needs an explicit
        /// cast.
        /// </summary>
        private byte bytNroCuota;
        public byte NroCuota
        {
            get { return bytNroCuota; }
            set { bytNroCuota = value; }
        }

        /// <summary>
        /// FechaVencimiento is a non-nullable DateTime, so a new instance reads DateTime.MinValue
        /// until it is set.
        /// </summary>
        private System.DateTime dtmFechaVencimiento;
        public System.DateTime FechaVencimiento
        {
            get { return dtmFechaVencimiento; }
            set { dtmFechaVencimiento = value; }
        }

        /// <summary>
        /// MontoCuota and SaldoCuota are independent decimals with no check between them, so a
        /// SaldoCuota that is larger than MontoCuota, or negative, is stored as given.
        /// </summary>
        private decimal dcmMontoCuota;
        public decimal MontoCuota
        {
            get { return dcmMontoCuota; }
            set { dcmMontoCuota = value; }
        }

        private decimal dcmSaldoCuota;
        public decimal SaldoCuota
        {
            get { return dcmSaldoCuota; }
            set { dcmSaldoCuota = value; }
        }

        private string strEstadoID;
        public string EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        /// <summary>
        /// TasaID is a short, whereas TipoTasaID in the payment record classes is a byte.
        /// </summary>
        private short intTasaID;
        public short TasaID
        {
            get { return intTasaID; }
            set { intTasaID = value; }
        }

        private string strMonedaID;
        public string MonedaID
        {
            get { return strMonedaID; }
            set { strMonedaID = value; }
        }

        private string strDescripcionMoneda;
        public string DescripcionMoneda
        {
            get { return strDescripcionMoneda; }
            set { strDescripcionMoneda = value; }
        }
    }
}
