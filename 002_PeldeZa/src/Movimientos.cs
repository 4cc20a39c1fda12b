/*
 * Holds one record as mutable auto-properties with no constructor, logic or object references.
 * Related rows are named only by key fields such as CajaID, PlanPagoID, PersonaID and BancoID.
 */
using System;

namespace PeldeZa
{
    public class Movimientos
    {
        public int MovimientoID { get; set; }
        public short CajaID { get; set; }
        public int CabeIDTabla { get; set; }
        public int PlanPagoID { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public string BancoID { get; set; }
        public string TipoTransaccionID { get; set; }
        public string ConCreID { get; set; }
        public string TipoTasaID { get; set; }
        public short TasaID { get; set; }
        public string ConceptoID { get; set; }
        public string SolicitudID { get; set; }
        public string TipoEfecCheqID { get; set; }
        public byte EstadoID { get; set; }
        public string DebHab { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string Glosa { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// IncluyeIgv, MonAPagPrecio, MontoIgv and MontoPagado are stored separately. Nothing here
        /// works out one amount from another, so callers must set each one themselves.
        /// </summary>
        public bool IncluyeIgv { get; set; }
        public short Cantidad { get; set; }
        public decimal MonAPagPrecio { get; set; }
        public decimal MontoIgv { get; set; }
        public decimal MontoPagado { get; set; }
        public string Cuenta { get; set; }
        public string Moneda { get; set; }
        public string NroCheque { get; set; }
        /// <summary>
        /// TipoCambio stays 0 until it is set.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
