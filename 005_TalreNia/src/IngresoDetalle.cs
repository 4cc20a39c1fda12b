/*
 * Holds one line belonging to an Ingreso, with amounts, quantity and references such as PlanPagoID
 * and EgresoDetalleID; it has no logic of its own.
 */
namespace TalreNia
{
    using System;
    
    public partial class IngresoDetalle
    {
        public int IngresoDetalleID { get; set; }
        /// <summary>
        /// Nullable, so a line can exist with no IngresoID; it is independent of the Ingreso
        /// property below, and setting one leaves the other unchanged.
        /// </summary>
        public Nullable<int> IngresoID { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public string ConceptoID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public Nullable<byte> NroCuota { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> Cantidad { get; set; }
        public Nullable<decimal> MontoIgv { get; set; }
        public Nullable<decimal> MonACobrarPrecio { get; set; }
        public Nullable<decimal> MontoCobrado { get; set; }
        public Nullable<decimal> BaseImponible { get; set; }
        public Nullable<int> EgresoDetalleID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Ingreso Ingreso { get; set; }
    }
}
