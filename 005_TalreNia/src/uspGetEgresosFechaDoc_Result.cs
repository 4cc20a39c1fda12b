/*
 * Holds one flat row of values as get/set auto-properties with no behavior, so each value reads
 * back exactly as it was set. Values for a whole movement sit beside those of a single detail
 * line, along with document, payment, branch, supplier and transmission fields.
 */
using System;

namespace TalreNia
{
    public class uspGetEgresosFechaDoc_Result
    {
        public string TipoMovimiento { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an unset value reads as 0 rather than null. The same
        /// holds for MovimientoDetalleID, PrecioSinIgv and TipoTasaID.
        /// </summary>
        public int MovimientoID { get; set; }
        public Nullable<DateTime> FechaProceso { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<DateTime> FechaDocumento { get; set; }
        /// <summary>
        /// These are the movement-level amounts. BaseImponibleDetalle and MontoIgvDetalle further
        /// down hold the detail-line amounts, so code that reads amounts must choose the level it
        /// needs.
        /// </summary>
        public Nullable<decimal> BaseImponible { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        /// <summary>
        /// Identifier types vary here: TipoDocumentoID, CajaID, CuentaBancoID and MedioPagoID are
        /// short, while BancoID, TipoFondoID and MonedaID are strings. Lookups must match each
        /// property's type.
        /// </summary>
        public Nullable<short> TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string DescripcionDocumento { get; set; }
        public string TipoFondoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public string BancoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<decimal> TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        public Nullable<DateTime> FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NroDocRef { get; set; }
        public int MovimientoDetalleID { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> Cantidad { get; set; }
        public Nullable<decimal> MonACobrarPrecio { get; set; }
        public decimal PrecioSinIgv { get; set; }
        public Nullable<decimal> BaseImponibleDetalle { get; set; }
        public Nullable<decimal> MontoIgvDetalle { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        public string NombreSucursal { get; set; }
        public string CodMsgSunat { get; set; }
        public string MensajeTransmision { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string MensajeAnulacion { get; set; }
        public string NroTicketAnula { get; set; }
        public string RutaArchivosSunat { get; set; }
        public int TipoTasaID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string RazonSocial { get; set; }
        public string NroDocumentoProveedor { get; set; }
        public string TipoDocumentoIDProveedor { get; set; }
    }
}
