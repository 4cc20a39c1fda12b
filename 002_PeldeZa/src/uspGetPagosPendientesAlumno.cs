namespace PeldeZa
{
    public class uspGetPagosPendientesAlumno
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

        private short intSucursalID;
        public short SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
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
        /// NroCuota is a byte and holds only 0 to 255; an int source needs an explicit cast.
        /// </summary>
        private byte bytNroCuota;
        public byte NroCuota
        {
            get { return bytNroCuota; }
            set { bytNroCuota = value; }
        }

        /// <summary>
        /// FechaVencimiento is non-nullable, unlike the dates in the novedad classes, so an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime dtmFechaVencimiento;
        public System.DateTime FechaVencimiento
        {
            get { return dtmFechaVencimiento; }
            set { dtmFechaVencimiento = value; }
        }

        /// <summary>
        /// MontoCuota and SaldoCuota are stored independently, and SaldoCuota is never computed
        /// from MontoCuota. A caller that wants a balance of 70 after 30 is paid on a cuota of 100
        /// must set SaldoCuota to 70 itself.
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

        private short intTasaID;
        public short TasaID
        {
            get { return intTasaID; }
            set { intTasaID = value; }
        }

        private int intDeclaracionPagoID;
        public int DeclaracionPagoID
        {
            get { return intDeclaracionPagoID; }
            set { intDeclaracionPagoID = value; }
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
        /// MesID is a byte and NombreMes a separate string; setting one does not update the other.
        /// </summary>
        private byte bytMesID;
        public byte MesID
        {
            get { return bytMesID; }
            set { bytMesID = value; }
        }

        private string strNombreMes;
        public string NombreMes
        {
            get { return strNombreMes; }
            set { strNombreMes = value; }
        }
    }
}
