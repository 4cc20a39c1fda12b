/*
 * Holds one line of a DeclaracionPago with a description, an optional amount and a status. Its
 * nullable DeclaracionPagoID allows a line without a parent.
 */
namespace TalreNia
{
    using System;
    
    public partial class DeclaracionPagoDetalle
    {
        public int DeclaracionPagoDetalleID { get; set; }
        public Nullable<int> DeclaracionPagoID { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public string EstadoID { get; set; }
    
        public virtual DeclaracionPago DeclaracionPago { get; set; }
    }
}
