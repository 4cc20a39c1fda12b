/*
 * A mutable record with public get/set properties and no logic, holding one row that puts document
 * fields, request fields and detail-line fields side by side. Nothing is computed or validated
 * here, so whatever fills the properties decides how they relate. Unset members keep their
 * defaults: zero for numbers, false for the flag, null for strings and DateTime.MinValue for the
 * non-nullable dates.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetRendicion_Result
    {
        public int NroDocLocal { get; set; }
        public int PersonaID { get; set; }
        public string Proveedor { get; set; }
        public short TipoDocumentoID { get; set; }
        public string DesTipoDocumento { get; set; }
        public string BancoID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        /// <summary>
        /// Non-nullable, so an absent value cannot be told apart from DateTime.MinValue; the two
        /// later dates use Nullable instead and can stay null.
        /// </summary>
        public System.DateTime FechaProceso { get; set; }
        public string EstadoIDRegistro { get; set; }
        public bool IncluyeIgv { get; set; }
        public decimal MontoTotal { get; set; }
        public int SolicitudID { get; set; }
        public Nullable<System.DateTime> FechaSolicitud { get; set; }
        public Nullable<System.DateTime> FechaRendicion { get; set; }
        public decimal MontoSolicitado { get; set; }
        public decimal MontoGastado { get; set; }
        public string Concepto { get; set; }
        public string Moneda { get; set; }
        public string DesMoneda { get; set; }
        public short MedioPagoID { get; set; }
        public string DesEfecCheque { get; set; }
        public string EstadoID { get; set; }
        public string DesEstadoSol { get; set; }
        public int IngresoDetalleID { get; set; }
        public string ConceptoID { get; set; }
        public short CuentaID { get; set; }
        public string DesCuenta { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Held as short, so quantities are limited to -32768 through 32767.
        /// </summary>
        public short Cantidad { get; set; }
        public decimal MontoIgv { get; set; }
        public decimal MonACobrarPrecio { get; set; }
        public decimal MontoCobrado { get; set; }
        public decimal Importe { get; set; }
    }
}
