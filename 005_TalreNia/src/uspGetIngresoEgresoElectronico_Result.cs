/*
 * Carries one flat record mixing movement header, customer, payment, tax-rate, line and
 * transmission-status values, each a settable property with no behaviour. The members match
 * uspGetIngresoEgresoElectronicoFechaDoc_Result one for one, except that TipoTasaID and CuentaID
 * are missing. The two types share no base or interface, so copying between them must be done
 * property by property.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetIngresoEgresoElectronico_Result
    {
        public string TipoMovimiento { get; set; }
        public int MovimientoID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }
        /// <summary>
        /// Nullable amounts: read them with HasValue or GetValueOrDefault, because reading Value on
        /// a null throws InvalidOperationException.
        /// </summary>
        public Nullable<decimal> BaseImponible { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string DescripcionDocumento { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<short> TipoDocumentoCliente { get; set; }
        public string NroDocumentoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string DireccionCliente { get; set; }
        public string TipoFondoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public string BancoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        /// <summary>
        /// Decimal keeps exact base-10 digits, so a rate like 3.725 is stored without binary
        /// rounding.
        /// </summary>
        public Nullable<decimal> TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NroDocRef { get; set; }
        public string TipoOpeElectronica { get; set; }
        public Nullable<byte> PorIgv { get; set; }
        /// <summary>
        /// Plain int; defaults to 0 when unset.
        /// </summary>
        public int MovimientoDetalleID { get; set; }
        public Nullable<short> CodigoArticulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A short caps the quantity at 32767 whole units; null stands for no quantity.
        /// </summary>
        public Nullable<short> Cantidad { get; set; }
        public Nullable<decimal> MonACobrarPrecio { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 by default and never null, unlike the nullable detail amounts
        /// around it.
        /// </summary>
        public decimal PrecioSinIgv { get; set; }
        public Nullable<decimal> BaseImponibleDetalle { get; set; }
        public Nullable<decimal> MontoIgvDetalle { get; set; }
        public Nullable<decimal> MontoCobrado { get; set; }
        public string NombreSucursal { get; set; }
        public string CodMsgSunat { get; set; }
        public string MensajeTransmision { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string MensajeAnulacion { get; set; }
        public string NroTicketAnula { get; set; }
        public string RutaArchivosSunat { get; set; }
    }
}
