/*
 * Describes one account, with its class, group, type and status codes, audit fields and a
 * collection of CuentaEnlace rows. The CuentaEnlace rows refer back to it through the short
 * CuentaID.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Cuenta
    {
        /// <summary>
        /// Gives CuentaEnlace an empty HashSet, so links can be added at once; the setter can still
        /// replace it.
        /// </summary>
        public Cuenta()
        {
            this.CuentaEnlace = new HashSet<CuentaEnlace>();
        }
    
        /// <summary>
        /// A short key, matching the nullable short CuentaEnlace.CuentaID that points back here.
        /// </summary>
        public short CuentaID { get; set; }
        public Nullable<byte> TipoInternaContable { get; set; }
        public Nullable<byte> ClaseID { get; set; }
        public Nullable<short> GrupoID { get; set; }
        public string CtaCnt { get; set; }
        public string NombreCuenta { get; set; }
        public Nullable<byte> TipoCuentaContableID { get; set; }
        public string CtaSis { get; set; }
        /// <summary>
        /// Visible and EstadoID are free strings; no values are enforced here.
        /// </summary>
        public string Visible { get; set; }
        public Nullable<short> PersonaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<CuentaEnlace> CuentaEnlace { get; set; }
    }
}
