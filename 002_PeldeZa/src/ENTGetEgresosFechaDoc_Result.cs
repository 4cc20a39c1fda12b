/*
 * Holds one flat row of an outgoing movement, all as settable properties: header, one detail line,
 * document and payment fields, transmission and cancellation messages, paging values, carried
 * totals and accounting columns. Only MensajeSunat and DescriEstadoDocumento compute anything.
 * Each of their getters rebuilds the value from other properties on every read, so a value
 * assigned through the setter is replaced at the next read.
 */
using System;

namespace PeldeZa
{
    public class ENTGetEgresosFechaDoc_Result
    {
        public string TipoMovimiento { get; set; }


        public int MovimientoID { get; set; }
        /// <summary>
        /// Nullable, like FechaDocumento, so a row without this date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public int PersonaID { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }


        /// <summary>
        /// Header-level amounts. The detail line's own base and tax are kept apart in
        /// BaseImponibleDetalle and MontoIgvDetalle, so both levels fit in one row.
        /// </summary>
        public decimal BaseImponible { get; set; }
        public decimal MontoIgv { get; set; }
        public decimal MontoTotal { get; set; }

        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public short TipoDocumentoID { get; set; }

        public string TipoIngresoID { get; set; }

        public string DescripcionDocumento { get; set; }
        public string TipoFondoID { get; set; }
        public short CajaID { get; set; }
        public string BancoID { get; set; }
        public short CuentaBancoID { get; set; }
        public short MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// Not nullable, unlike the two dates above, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public short SucursalID { get; set; }

        public string NroDocRef { get; set; }



        public int MovimientoDetalleID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Int16, so quantities are limited to the range -32768 to 32767.
        /// </summary>
        public Int16 Cantidad { get; set; }
        public decimal MonACobrarPrecio { get; set; }
        public decimal PrecioSinIgv { get; set; }
        public decimal BaseImponibleDetalle { get; set; }
        public decimal MontoIgvDetalle { get; set; }
        public decimal MontoPagado { get; set; }

        public string NombreSucursal { get; set; }
        public string CodMsgSunat { get; set; }
        public string MensajeTransmision { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string MensajeAnulacion { get; set; }
        public string NroTicketAnula { get; set; }
        public string RutaArchivosSunat { get; set; }

        public int TipoTasaID { get; set; }
        public short CuentaID { get; set; }
        public string RazonSocial { get; set; }
        public string NroDocumentoProveedor { get; set; }
        public string TipoDocumentoIDProveedor { get; set; }

        public int IDRegistro { get; set; }
        public int NroPagina { get; set; }

        private string _FechaDocString;
        /// <summary>
        /// Plain string with a backing field; nothing here keeps it in step with FechaDocumento.
        /// </summary>
        public string FechaDocString
        {
            get { return _FechaDocString; }
            set { _FechaDocString = value; }
        }



        /// <summary>
        /// Stored values only; nothing in this class derives them from MontoTotal.
        /// </summary>
        public decimal MontoTotalVan { get; set; }
        public decimal MontoTotalVienen { get; set; }
        public int NroAnulacion { get; set; }
        public string BotonEmisionAnulacion { get; set; }

        private string _MensajeSunat = string.Empty;
        public string MensajeSunat
        {
            // Joins the two messages with " - " only when MensajeAnulacion has text. For example,
            // "X" and "Y" give "X - Y". With MensajeAnulacion null or empty, the result is
            // MensajeTransmision as is, possibly null. With MensajeTransmision null and "Y", the
            // result is " - Y", because null concatenates as empty.
            get
            {
                if(string.IsNullOrEmpty(MensajeAnulacion))
                {
                    _MensajeSunat = MensajeTransmision;
                }

                else
                {
                    _MensajeSunat = MensajeTransmision + " - " +  MensajeAnulacion;
                }

                return _MensajeSunat;
            }
            set { _MensajeSunat = value; }
        }

        private string _DescriEstadoDocumento = string.Empty;
        public string DescriEstadoDocumento
        {
            // The comparison is ordinal and case-sensitive: only "A" gives "VIGENTE". Any other
            // value, including null, empty or "a", gives "ANULADO".
            get
            {
                if(EstadoID == "A")
                {
                    _DescriEstadoDocumento = "VIGENTE";
                }

                else
                {
                    _DescriEstadoDocumento = "ANULADO";
                }

                return _DescriEstadoDocumento;
            }
            set { _DescriEstadoDocumento = value; }
        }

        /// <summary>
        /// A byte, so the value is limited to 0 to 255.
        /// </summary>
        public byte ClaseCuentaCnt { get; set; }
        public string CuentaCnt { get; set; }
        public string NombreCuentaContable { get; set; }

        public string TipoDocGob { get; set; }
        public string NroVoucherGenerado { get; set; }

        /// <summary>
        /// The totals below are stored as given; none is computed from the detail amounts here.
        /// </summary>
        public decimal TotalDolares { get; set; }
        public decimal TotalAfecto { get; set; }
        public decimal TotalDscto { get; set; }
        public decimal TotalAnticipo { get; set; }
        public decimal TotalInafecto { get; set; }
        public decimal TotalIgv { get; set; }
        public decimal TotalGeneral { get; set; }

        public decimal MontoDebe { get; set; }
        public decimal MontoHaber { get; set; }

    }
}
