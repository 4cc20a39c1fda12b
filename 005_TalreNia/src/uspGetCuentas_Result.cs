/*
 * Holds one flat row of account data as public settable properties with no behavior.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class uspGetCuentas_Result
    {
        public Nullable<byte> TipoInternaContable { get; set; }
        public Nullable<byte> ClaseID { get; set; }
        /// <summary>
        /// CuentaID is the only value-type property that is not Nullable, so it always has a value,
        /// 0 by default.
        /// </summary>
        public short CuentaID { get; set; }
        public Nullable<short> GrupoID { get; set; }
        public string NombreCuenta { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<byte> TipoCuentaContableID { get; set; }
        /// <summary>
        /// Visible is a string rather than a bool, so tests on it compare text.
        /// </summary>
        public string Visible { get; set; }
        public string CtaSis { get; set; }
        public string CtaCnt { get; set; }
    }
}
