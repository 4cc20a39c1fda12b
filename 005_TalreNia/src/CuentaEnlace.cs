/*
 * Joins a TasaEducativa to a Cuenta, with a TipoDH code and a byte percentage. Either link may be
 * null, since both foreign keys are nullable.
 */
namespace TalreNia
{
    using System;
    
    public partial class CuentaEnlace
    {
        public int CuentaEnlaceID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string TipoDH { get; set; }
        public Nullable<byte> Porcentaje { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// Audit user ids are nullable ints here, unlike the string user ids in Cuenta.
        /// </summary>
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual TasaEducativa TasaEducativa { get; set; }
        public virtual Cuenta Cuenta { get; set; }
    }
}
