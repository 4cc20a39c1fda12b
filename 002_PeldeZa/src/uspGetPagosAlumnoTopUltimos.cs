namespace PeldeZa
{
    public class uspGetPagosAlumnoTopUltimos
    {
        /// <summary>
        /// Fecha is non-nullable and reads DateTime.MinValue until it is set.
        /// </summary>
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

        /// <summary>
        /// TipoTasaID is a byte, limited to 0 to 255.
        /// </summary>
        private byte bytTipoTasaID;
        public byte TipoTasaID
        {
            get { return bytTipoTasaID; }
            set { bytTipoTasaID = value; }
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

        private string strGlosa;
        public string Glosa
        {
            get { return strGlosa; }
            set { strGlosa = value; }
        }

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
