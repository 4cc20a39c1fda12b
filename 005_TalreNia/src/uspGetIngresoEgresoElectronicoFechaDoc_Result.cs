/*
 * Holds one flat record of a movement with its document, customer, payment, tax, line-level and
 * transmission-status values as settable properties. It has no logic or validation of its own.
 * Being partial, other declarations of the class may add members. Nothing here links the values or
 * checks that totals agree.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetIngresoEgresoElectronicoFechaDoc_Result
    {
        public string TipoMovimiento { get; set; }
        /// <summary>
        /// Not nullable, so an instance that never had it set reads 0; a zero cannot be told apart
        /// from an unset value.
        /// </summary>
        public int MovimientoID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }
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
        public Nullable<decimal> TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NroDocRef { get; set; }
        public string TipoOpeElectronica { get; set; }
        /// <summary>
        /// A byte holds only whole numbers from 0 to 255, so a fractional rate such as 18.5 cannot
        /// be stored here; null means no value.
        /// </summary>
        public Nullable<byte> PorIgv { get; set; }
        /// <summary>
        /// Like MovimientoID, a plain int that defaults to 0 when unset.
        /// </summary>
        public int MovimientoDetalleID { get; set; }
        public Nullable<short> CodigoArticulo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> Cantidad { get; set; }
        public Nullable<decimal> MonACobrarPrecio { get; set; }
        /// <summary>
        /// Unlike the other amounts, not nullable: it reads 0m when unset, so callers cannot detect
        /// a missing price from this property.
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
        /// <summary>
        /// These last two members are absent from uspGetIngresoEgresoElectronico_Result, which
        /// otherwise lists the same properties in the same order.
        /// </summary>
        public Nullable<int> TipoTasaID { get; set; }
        public Nullable<short> CuentaID { get; set; }
    }
}
