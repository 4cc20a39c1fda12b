/*
 * Holds one ProcesoSub record with a nullable ProcesoID and a Proceso reference. It also has a
 * PermisosSub collection that the constructor starts empty.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcesoSub
    {
        /// <summary>
        /// SubProcesoID is an int and ProcesoSubID is a string, and the two hold separate values.
        /// </summary>
        public int SubProcesoID { get; set; }
        public string ProcesoSubID { get; set; }
        public Nullable<int> ProcesoID { get; set; }
        public string TipoAccesoID { get; set; }
        public string DescripcionProceso { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<PermisosSub> PermisosSub { get; set; }
        public virtual Proceso Proceso { get; set; }
    
        public ProcesoSub()
        {
            this.PermisosSub = new HashSet<PermisosSub>();
        }
    }
}
