namespace PeldeZa
{
    public class uspGetPagoXFecha
    {
        private string strNombreProveedor;
        public string NombreProveedor
        {
            get { return strNombreProveedor; }
            set { strNombreProveedor = value; }
        }

        private string strDecriTipoDocumento;
        public string DecriTipoDocumento
        {
            get { return strDecriTipoDocumento; }
            set { strDecriTipoDocumento = value; }
        }

        private string strNroDocumento;
        public string NroDocumento
        {
            get { return strNroDocumento; }
            set { strNroDocumento = value; }
        }

        /// <summary>
        /// FechaPago is nullable and starts as null, but MontoTotal is a non-nullable decimal that
        /// starts at 0, so an amount that was never set cannot be told apart from a real zero.
        /// </summary>
        private System.DateTime? dtmFechaPago;
        public System.DateTime? FechaPago
        {
            get { return dtmFechaPago; }
            set { dtmFechaPago = value; }
        }

        private string strDescripcion;
        public string Descripcion
        {
            get { return strDescripcion; }
            set { strDescripcion = value; }
        }

        private decimal dcmMontoTotal;
        public decimal MontoTotal
        {
            get { return dcmMontoTotal; }
            set { dcmMontoTotal = value; }
        }
    }
}
