namespace PeldeZa
{
    public class uspGetPagosAlumno
    {
        private int intIngresoID;
        public int IngresoID
        {
            get { return intIngresoID; }
            set { intIngresoID = value; }
        }

        private int intPersonaID;
        public int PersonaID
        {
            get { return intPersonaID; }
            set { intPersonaID = value; }
        }

        private System.DateTime dtmFecha;
        public System.DateTime Fecha
        {
            get { return dtmFecha; }
            set { dtmFecha = value; }
        }

        private string strDescripcionDocumento;
        public string DescripcionDocumento
        {
            get { return strDescripcionDocumento; }
            set { strDescripcionDocumento = value; }
        }

        private byte bytTipoTasaID;
        public byte TipoTasaID
        {
            get { return bytTipoTasaID; }
            set { bytTipoTasaID = value; }
        }

        /// <summary>
        /// The backing fields with an int prefix here are declared short; the type, not the prefix,
        /// sets the range of -32768 to 32767.
        /// </summary>
        private short intMedioPagoID;
        public short MedioPagoID
        {
            get { return intMedioPagoID; }
            set { intMedioPagoID = value; }
        }

        private short intTipoDocumentoID;
        public short TipoDocumentoID
        {
            get { return intTipoDocumentoID; }
            set { intTipoDocumentoID = value; }
        }

        /// <summary>
        /// BancoID is kept as a string, unlike the numeric IDs around it, so leading zeros or
        /// letters are preserved exactly as assigned.
        /// </summary>
        private string strBancoID;
        public string BancoID
        {
            get { return strBancoID; }
            set { strBancoID = value; }
        }

        private short intCuentaBancoID;
        public short CuentaBancoID
        {
            get { return intCuentaBancoID; }
            set { intCuentaBancoID = value; }
        }

        private byte bytTipoTarjetaID;
        public byte TipoTarjetaID
        {
            get { return bytTipoTarjetaID; }
            set { bytTipoTarjetaID = value; }
        }

        private string strSerieDoc;
        public string SerieDoc
        {
            get { return strSerieDoc; }
            set { strSerieDoc = value; }
        }

        private string strNumeroDoc;
        public string NumeroDoc
        {
            get { return strNumeroDoc; }
            set { strNumeroDoc = value; }
        }

        private string strNroDocRef;
        public string NroDocRef
        {
            get { return strNroDocRef; }
            set { strNroDocRef = value; }
        }

        private string strNotaCredito;
        public string NotaCredito
        {
            get { return strNotaCredito; }
            set { strNotaCredito = value; }
        }

        private string strGlosa;
        public string Glosa
        {
            get { return strGlosa; }
            set { strGlosa = value; }
        }

        /// <summary>
        /// MontoPagado is a decimal, which holds base-10 amounts exactly; for example, 0.1m + 0.2m
        /// equals 0.3m, where double would not.
        /// </summary>
        private decimal dcmMontoPagado;
        public decimal MontoPagado
        {
            get { return dcmMontoPagado; }
            set { dcmMontoPagado = value; }
        }

        private string strDescripcionPago;
        public string DescripcionPago
        {
            get { return strDescripcionPago; }
            set { strDescripcionPago = value; }
        }
    }
}
