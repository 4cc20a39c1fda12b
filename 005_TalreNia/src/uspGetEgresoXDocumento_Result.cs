/*
 * Holds one flattened result row that joins Egreso header fields with the fields of one detail
 * line. Payment source, currency and exchange rate, document series and number, customer identity,
 * dates, totals and tax-authority response values come first. From EgresoDetalleID onward come
 * line-level account, quota, quantity and amount fields. The class only stores values and performs
 * no validation or calculation.
 */
using System;

namespace TalreNia
{
    #pragma warning disable 1591

    public class uspGetEgresoXDocumento_Result
    {
        /// <summary>
        /// EgresoID and EgresoDetalleID are the only non-nullable ints, so each reads 0 rather than
        /// null when unset.
        /// </summary>
        public int EgresoID { get; set; }
        public Nullable<int> IDCabe { get; set; }
        public string TipoFondoID { get; set; }
        /// <summary>
        /// This BancoID is a string, while uspGetDocumentosGenerados_Result types BancoID as a
        /// nullable short, so matching the two needs a conversion.
        /// </summary>
        public string BancoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public string ConCreID { get; set; }
        /// <summary>
        /// Decimal keeps exchange rates exact in base ten rather than binary floating point.
        /// </summary>
        public Nullable<decimal> TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string TipoEgresoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string NroFactura { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public string SerieNumero { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<bool> Electronico { get; set; }
        public string TipoDocumentoCliente { get; set; }
        public string NroDocumentoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string DireccionCliente { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }
        public Nullable<System.DateTime> FechaCancelacion { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<int> IngresoIDDocRef { get; set; }
        public Nullable<bool> IncluyeIgv { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public Nullable<int> SolicitudID { get; set; }
        public string DescriTipoNotaCredito { get; set; }
        public string CodMsgSunat { get; set; }
        public string HashCPE { get; set; }
        public string HashCDR { get; set; }
        public string MensajeSunat { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public int EgresoDetalleID { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public string ConceptoID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string NombreCuenta { get; set; }
        /// <summary>
        /// Being a byte, the quota number ranges 0–255.
        /// </summary>
        public Nullable<byte> NroCuota { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> Cantidad { get; set; }
        /// <summary>
        /// Amounts are Nullable&lt;decimal&gt;, so a missing amount is null rather than 0, and sums
        /// need GetValueOrDefault or explicit null handling.
        /// </summary>
        public Nullable<decimal> BaseImponible { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<decimal> MonAPagarPrecio { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        /// <summary>
        /// A short holds whole numbers only, so a fractional discount percentage cannot be stored
        /// here.
        /// </summary>
        public Nullable<short> PorDsctoNC { get; set; }
        public Nullable<int> IngresoDetalleID { get; set; }
        public Nullable<short> SucursalID { get; set; }
    }

    #pragma warning restore 1591
}
