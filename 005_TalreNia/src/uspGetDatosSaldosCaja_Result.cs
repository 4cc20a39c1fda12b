/*
 * Holds one flat row of cash box balance data as public settable properties with no behavior,
 * mixing identifiers, descriptions, amounts and comments.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class uspGetDatosSaldosCaja_Result
    {
        public Nullable<short> CajaID { get; set; }
        /// <summary>
        /// OrdenTipoFondo is the only value-type property that is not Nullable, so it is 0 when
        /// unset.
        /// </summary>
        public int OrdenTipoFondo { get; set; }
        public string TipoFondoID { get; set; }
        public string DescriTipoFondo { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public string DescriMedioPago { get; set; }
        public string MonedaID { get; set; }
        public string DescriMoneda { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        /// <summary>
        /// Every amount is Nullable&lt;decimal&gt;, and adding them with + gives null when any one
        /// is null; for example 100 plus null is null, so totals need GetValueOrDefault or ??.
        /// </summary>
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoFinal { get; set; }
        public Nullable<decimal> TotalIngresos { get; set; }
        public Nullable<decimal> TotalEgresos { get; set; }
        public Nullable<decimal> MontoEntregado { get; set; }
        public Nullable<decimal> MontoSaldo { get; set; }
        public string ComentarioInicial { get; set; }
        public string ComentarioFinal { get; set; }
        public string DescriEstado { get; set; }
        /// <summary>
        /// TipoCambio may also be null, so any conversion using it must handle a missing rate.
        /// </summary>
        public Nullable<decimal> TipoCambio { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EstadoID { get; set; }
    }
}
