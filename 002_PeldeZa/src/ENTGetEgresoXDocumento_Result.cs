/*
 * Holds one flattened row that puts document-level values (EgresoID, totals, customer data and
 * response fields such as CodMsgSunat and the hashes) next to detail-level values
 * (EgresoDetalleID, ConceptoID, NroCuota and per-line amounts). Every member is an auto-property
 * with no logic, so nothing is validated or derived. SerieNumero, for instance, is stored on its
 * own and not built from SerieDoc and NumeroDoc.
 */
using System;

namespace PeldeZa
{
    public class ENTGetEgresoXDocumento_Result
    {
        #region Properties

        public Int32 EgresoID { get; set; }
        public Int32 IDCabe { get; set; }
        public String TipoFondoID { get; set; }
        /// <summary>
        /// BancoID is a String here, while ENTGetDocumentosGenerados_Result types BancoID as Int16.
        /// </summary>
        public String BancoID { get; set; }
        public Int16 CuentaBancoID { get; set; }
        public Int16 MedioPagoID { get; set; }
        public String MonedaID { get; set; }
        public String ConCreID { get; set; }
        /// <summary>
        /// TipoCambio is Decimal, so assigned values are kept in base ten without binary
        /// floating-point rounding.
        /// </summary>
        public Decimal TipoCambio { get; set; }
        public String NroCheque { get; set; }
        public String TipoEgresoID { get; set; }
        public Int16 TipoDocumentoID { get; set; }
        public String NroFactura { get; set; }
        public String SerieDoc { get; set; }
        public String NumeroDoc { get; set; }
        public String SerieNumero { get; set; }
        public String TipoPersonaID { get; set; }
        public Boolean Electronico { get; set; }
        public String TipoDocumentoCliente { get; set; }
        public String NroDocumentoCliente { get; set; }
        public String NombreCliente { get; set; }
        public String DireccionCliente { get; set; }
        public Int32 PersonaID { get; set; }
        /// <summary>
        /// These three dates are nullable, so an unset date reads as null. That differs from
        /// FechaAlta and the DateTime fields in the other result types, which fall back to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? FechaProceso { get; set; }
        public DateTime? FechaDocumento { get; set; }
        public DateTime? FechaCancelacion { get; set; }
        public String EstadoID { get; set; }
        public Int16 CajaID { get; set; }
        public Int32 IngresoIDDocRef { get; set; }
        public Boolean IncluyeIgv { get; set; }
        public Decimal MontoTotal { get; set; }
        public Int32 SolicitudID { get; set; }
        public String DescriTipoNotaCredito { get; set; }
        public String CodMsgSunat { get; set; }
        public String HashCPE { get; set; }
        public String HashCDR { get; set; }
        public String MensajeSunat { get; set; }
        public DateTime FechaAlta { get; set; }
        public String UsuarioAltaID { get; set; }
        public Int32 EgresoDetalleID { get; set; }
        public Int32 PlanPagoID { get; set; }
        public String ConceptoID { get; set; }
        public Int16 CuentaID { get; set; }
        public String NombreCuenta { get; set; }
        /// <summary>
        /// Byte limits NroCuota to 0 through 255.
        /// </summary>
        public Byte NroCuota { get; set; }
        public String Descripcion { get; set; }
        public Int16 Cantidad { get; set; }
        public Decimal BaseImponible { get; set; }
        public Decimal MontoIgv { get; set; }
        public Decimal MonAPagarPrecio { get; set; }
        public Decimal MontoPagado { get; set; }
        /// <summary>
        /// Int16 holds whole numbers only, so no fractional value fits in PorDsctoNC.
        /// </summary>
        public Int16 PorDsctoNC { get; set; }
        public Int32 IngresoDetalleID { get; set; }
        public Int16 SucursalID { get; set; }

        #endregion

    }
}
