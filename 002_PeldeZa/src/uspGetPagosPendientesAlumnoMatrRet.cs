namespace PeldeZa
{
    public class uspGetPagosPendientesAlumnoMatrRet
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

        /// <summary>
        /// CarreraID is a short and TurnoID a byte, so assigning from an int needs an explicit
        /// cast; the other two classes with these fields use the same widths.
        /// </summary>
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

        private byte bytNroCuota;
        public byte NroCuota
        {
            get { return bytNroCuota; }
            set { bytNroCuota = value; }
        }

        private System.DateTime dtmFechaVencimiento;
        public System.DateTime FechaVencimiento
        {
            get { return dtmFechaVencimiento; }
            set { dtmFechaVencimiento = value; }
        }

        private decimal dcmMontoCuota;
        public decimal MontoCuota
        {
            get { return dcmMontoCuota; }
            set { dcmMontoCuota = value; }
        }

        /// <summary>
        /// SaldoCuota is a separate decimal and is never derived from MontoCuota here; both default
        /// to 0.
        /// </summary>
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

        /// <summary>
        /// NombrePeriodo is a free string with no link to any ID field in this class.
        /// </summary>
        private string strNombrePeriodo;
        public string NombrePeriodo
        {
            get { return strNombrePeriodo; }
            set { strNombrePeriodo = value; }
        }
    }
}
