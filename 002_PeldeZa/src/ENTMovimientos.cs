/*
 * Plain data holder for one record of identifiers, a date, amounts, tax fields and payment
 * details. All are public settable properties behind an empty constructor, with no checks between
 * them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTMovimientos
    {
        public ENTMovimientos()
        {
        }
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
        /// <summary>
        /// Not nullable, so an unset Fecha reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        /// <summary>
        /// Nothing here ties IncluyeIgv to MontoIgv or derives MontoPagado from Cantidad and
        /// MonAPagPrecio, so callers must keep these values consistent.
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
        /// An unset TipoCambio reads 0, so any conversion by it needs the caller to set it first.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public string MedioPagoID { get; set; }
    }
}
