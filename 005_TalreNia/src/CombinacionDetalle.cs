/*
 * One detail line of a Combinacion, pointing back through the nullable CombinacionID and the
 * Combinacion reference, with a libro contable id, a cuenta id, Debe and Haber flags, a percentage
 * and audit fields.
 */
namespace TalreNia
{
    using System;
    
    public partial class CombinacionDetalle
    {
        public int CombinacionDetalleID { get; set; }
        public Nullable<int> CombinacionID { get; set; }
        public Nullable<byte> LibroContableID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public Nullable<bool> Debe { get; set; }
        public Nullable<bool> Haber { get; set; }
        /// <summary>
        /// Porcentaje is a nullable byte, so any value that is set lies between 0 and 255.
        /// </summary>
        public Nullable<byte> Porcentaje { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
    
        public virtual Combinacion Combinacion { get; set; }
    }
}
