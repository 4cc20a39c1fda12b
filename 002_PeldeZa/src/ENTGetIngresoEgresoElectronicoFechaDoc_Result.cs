/*
 * Flat data holder that carries header amounts, per-line detail amounts, page fields and totals on
 * one object, mostly as plain auto-properties. Only MensajeSunat and DescriEstadoDocumento compute
 * anything. Their getters build a value from other properties on every read and overwrite their
 * backing fields before returning it. As a result, a value assigned through either setter is never
 * returned by a later get. Changing MensajeTransmision, MensajeAnulacion or EstadoID is therefore
 * the only way to change what those two properties report.
 */
namespace PeldeZa
{
    using System;

    public class ENTGetIngresoEgresoElectronicoFechaDoc_Result
    {
        /// <summary>
        /// These start as empty strings, but each getter replaces the field before returning it, so
        /// the initial value is never seen through get.
        /// </summary>
        private string strMensajeSunat = string.Empty;
        private string strDescriEstadoDocumento = string.Empty;
        public string TipoMovimiento { get; set; }
        public int MovimientoID { get; set; }
        public System.DateTime FechaProceso { get; set; }
        /// <summary>
        /// Non-nullable DateTime properties hold DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime FechaDocumento { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal MontoIgv { get; set; }
        public decimal MontoTotal { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public short TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string DescripcionDocumento { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public short TipoDocumentoCliente { get; set; }
        public string NroDocumentoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string DireccionCliente { get; set; }
        public string TipoFondoID { get; set; }
        public short CajaID { get; set; }
        public string BancoID { get; set; }
        public short CuentaBancoID { get; set; }
        public short MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public short SucursalID { get; set; }
        public string NroDocRef { get; set; }
        public string TipoOpeElectronica { get; set; }
        /// <summary>
        /// PorIgv is a byte (0..255), so assigning a wider integer needs an explicit cast.
        /// </summary>
        public byte PorIgv { get; set; }
        public int MovimientoDetalleID { get; set; }
        public short CodigoArticulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Cantidad is a short, so quantities above 32767 cannot be stored.
        /// </summary>
        public short Cantidad { get; set; }
        public decimal MonACobrarPrecio { get; set; }
        public decimal PrecioSinIgv { get; set; }
        public decimal BaseImponibleDetalle { get; set; }
        public decimal MontoIgvDetalle { get; set; }
        public decimal MontoCobrado { get; set; }
        public string NombreSucursal { get; set; }
        public string CodMsgSunat { get; set; }
        public string MensajeTransmision { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string MensajeAnulacion { get; set; }
        public string NroTicketAnula { get; set; }
        public string RutaArchivosSunat { get; set; }
        public int TipoTasaID { get; set; }
        public short CuentaID { get; set; }
        public int IDRegistro { get; set; }
        public int NroPagina { get; set; }
        /// <summary>
        /// FechaDocString is independent of FechaDocumento, and this class never derives one from
        /// the other.
        /// </summary>
        public string FechaDocString { get; set; }
        public decimal MontoTotalVan { get; set; }
        public decimal MontoTotalVienen { get; set; }
        public int NroAnulacion { get; set; }
        public string BotonEmisionAnulacion { get; set; }
        /// <summary>
        /// The get path reads only MensajeTransmision and MensajeAnulacion and ignores whatever was
        /// last set.
        /// </summary>
        public string MensajeSunat
        {
            get
            {
                // A null or empty MensajeAnulacion returns MensajeTransmision unchanged, possibly
                // null. A whitespace-only value counts as present.
                if (String.IsNullOrEmpty(this.MensajeAnulacion))
                {
                    strMensajeSunat = this.MensajeTransmision;
                }
                else
                {
                    // Example: "A" and "B" give "A / B". A null MensajeTransmision is treated as
                    // empty by string concatenation, so it gives " / B".
                    strMensajeSunat = this.MensajeTransmision + $" / " + MensajeAnulacion;
                }
                return strMensajeSunat;
            }
            // The stored value is overwritten on the next get, so it has no visible effect.
            set { strMensajeSunat = value; }
        }
        public string DescriEstadoDocumento
        {
            get
            {
                // This is an ordinal, case-sensitive comparison. Only the exact "ACT" yields
                // "VIGENTE", while null, "act" or "ACT " all yield "ANULADO".
                if (this.EstadoID == "ACT")
                {
                    strDescriEstadoDocumento = "VIGENTE";
                }
                else
                {
                    strDescriEstadoDocumento = "ANULADO";
                }
                return strDescriEstadoDocumento;
            }
            // Like MensajeSunat, the assigned value is discarded by the next get.
            set { strDescriEstadoDocumento = value; }
        }
        public byte ClaseCuentaCnt { get; set; }
        public string CuentaCnt { get; set; }
        public string NombreCuentaContable { get; set; }
        public string TipoDocGob { get; set; }
        public string NroVoucherGenerado { get; set; }
        /// <summary>
        /// Decimal totals default to 0m and are not computed from the detail amounts anywhere in
        /// this class.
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
