/*
 * Holds one flat row of fund and bank account data as public settable properties with no behavior.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class uspGetCuentasBancariasWeb_Result
    {
        /// <summary>
        /// FondoID is the only value-type property that is not Nullable, so it is 0 when unset.
        /// </summary>
        public short FondoID { get; set; }
        public string TipoFondoID { get; set; }
        public string MonedaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> BancoID { get; set; }
        public string NombreBanco { get; set; }
        public string NombreCuentaBanco { get; set; }
        public string CtaCte { get; set; }
        public Nullable<decimal> SaldoInicial { get; set; }
        public Nullable<decimal> SaldoActual { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// Web is Nullable&lt;bool&gt;, so it has three states (true, false or null), and a plain
        /// if test on it needs GetValueOrDefault or a comparison to true.
        /// </summary>
        public Nullable<bool> Web { get; set; }
    }
}
