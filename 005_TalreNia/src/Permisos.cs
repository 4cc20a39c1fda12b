/*
 * Links a permission row to a Proceso and a Rol through nullable keys and references, with four
 * nullable flags. A flag left null is neither true nor false, so any reader must choose how to
 * treat it.
 */
namespace TalreNia
{
    using System;
    
    public partial class Permisos
    {
        public int PermisoID { get; set; }
        public Nullable<int> ProcesoID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<short> RolID { get; set; }
        public Nullable<bool> Alta { get; set; }
        public Nullable<bool> Baja { get; set; }
        public Nullable<bool> Modificacion { get; set; }
        public Nullable<bool> Consulta { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Proceso Proceso { get; set; }
        public virtual Rol Rol { get; set; }
    }
}
