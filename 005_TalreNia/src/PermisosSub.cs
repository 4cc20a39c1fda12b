/*
 * Holds one permission entry tied to a ProcesoSub through ProcesoSubID and its ProcesoSub
 * reference. It also carries nullable personal, role and authorization keys, plus branch and
 * company identifiers.
 */
namespace TalreNia
{
    using System;
    
    public partial class PermisosSub
    {
        public int PermisoSubID { get; set; }
        public Nullable<int> ProcesoSubID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<short> RolID { get; set; }
        public string TipoAccesoID { get; set; }
        public Nullable<int> PersonaAutorizacionID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ProcesoSub ProcesoSub { get; set; }
    }
}
