/*
 * Carries the header values of one receipt as unchecked settable fields: customer document, series
 * and number, two dates, currency and three amounts.
 */
using System;

namespace CPE
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with TipoMoneda at enSol and
    /// TipoDocumentoCliente at enDocTribNoDomSinRuc (both value 0). Both dates start at
    /// DateTime.MinValue and all amounts at zero.
    /// </summary>
    public class DATOSDOCUMENTO
    {
        private Enumeraciones.TipoDocumentoClienteEmpresa _TipoDocumentoCliente;
        private Enumeraciones.TipoMoneda _TipoMoneda;
        private string _NroDocumentoCliente;
        private string _SerieComprobante;
        private string _NumeroComprobante;
        private DateTime _FechaEnvio;
        private DateTime _FechaDocumento;
        /// <summary>
        /// The three amounts are independent: setting SubTotal 100 and Igv 18 does not make
        /// MontoTotal 118.
        /// </summary>
        private Decimal _MontoTotal;
        private Decimal _SubTotal;
        private Decimal _Igv;

        public Enumeraciones.TipoDocumentoClienteEmpresa TipoDocumentoCliente { get => _TipoDocumentoCliente; set => _TipoDocumentoCliente = value; }
        public Enumeraciones.TipoMoneda TipoMoneda { get => _TipoMoneda; set => _TipoMoneda = value; }
        public string NroDocumentoCliente { get => _NroDocumentoCliente; set => _NroDocumentoCliente = value; }
        public string SerieComprobante { get => _SerieComprobante; set => _SerieComprobante = value; }
        public string NumeroComprobante { get => _NumeroComprobante; set => _NumeroComprobante = value; }
        public DateTime FechaEnvio { get => _FechaEnvio; set => _FechaEnvio = value; }
        public DateTime FechaDocumento { get => _FechaDocumento; set => _FechaDocumento = value; }
        public decimal MontoTotal { get => _MontoTotal; set => _MontoTotal = value; }
        public decimal SubTotal { get => _SubTotal; set => _SubTotal = value; }
        public decimal Igv { get => _Igv; set => _Igv = value; }
    }
}
