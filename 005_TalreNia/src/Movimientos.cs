/*
 * Holds one Movimientos record as flat get/set properties with no navigation references, so
 * related rows can be reached only through their ID fields. Money amounts and the exchange rate
 * use decimal, which keeps base-10 values exact. No field is computed from another here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class Movimientos
    {
        public int MovimientoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<int> CabeIDTabla { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string BancoID { get; set; }
        public string TipoTransaccionID { get; set; }
        public string ConCreID { get; set; }
        public string TipoTasaID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public string ConceptoID { get; set; }
        public string SolicitudID { get; set; }
        public string TipoEfecCheqID { get; set; }
        /// <summary>
        /// EstadoID is a nullable byte here, while MovimientoArticulo holds its EstadoID as a
        /// string.
        /// </summary>
        public Nullable<byte> EstadoID { get; set; }
        public string DebHab { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string Glosa { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// As a nullable bool this has three states: true, false, or null when unset.
        /// </summary>
        public Nullable<bool> IncluyeIgv { get; set; }
        public Nullable<short> Cantidad { get; set; }
        public Nullable<decimal> MonAPagPrecio { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        public string Cuenta { get; set; }
        public string Moneda { get; set; }
        public string NroCheque { get; set; }
        /// <summary>
        /// TipoCambio is stored as given, and nothing here applies it to the amounts.
        /// </summary>
        public Nullable<decimal> TipoCambio { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
