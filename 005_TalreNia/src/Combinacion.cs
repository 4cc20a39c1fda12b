/*
 * Describes a Combinacion keyed by CombinacionID. It pairs nullable ids for cuenta, tasa educativa
 * tipo, medio de pago, cuenta banco and tipo documento with state and audit fields, and owns a
 * collection of CombinacionDetalle rows.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Combinacion
    {
        /// <summary>
        /// Starts CombinacionDetalle as an empty HashSet so that details can be added to a new
        /// Combinacion without a null check.
        /// </summary>
        public Combinacion()
        {
            this.CombinacionDetalle = new HashSet<CombinacionDetalle>();
        }
    
        public int CombinacionID { get; set; }
        public string TipoComprasVentasID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public Nullable<short> TasaEducativaTipoID { get; set; }
        public Nullable<short> MedioPagoID { get; set; }
        public Nullable<short> CuentaBancoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<CombinacionDetalle> CombinacionDetalle { get; set; }
    }
}
