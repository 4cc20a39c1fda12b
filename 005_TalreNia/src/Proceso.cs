/*
 * Holds one Proceso record with its settable fields and two collections, Permisos and ProcesoSub.
 * The constructor starts both as empty sets so callers can add to them at once.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Proceso
    {
        public int ProcesoID { get; set; }
        public string NombreProceso { get; set; }
        public string DescripcionProceso { get; set; }
        public string NombreGrupo { get; set; }
        public Nullable<bool> Habilitado { get; set; }
        public string TipoProceso { get; set; }
        /// <summary>
        /// ProcesoPadreID is a plain nullable int with no navigation property here, so reaching
        /// another Proceso from it needs a separate lookup.
        /// </summary>
        public Nullable<int> ProcesoPadreID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<Permisos> Permisos { get; set; }
        public virtual ICollection<ProcesoSub> ProcesoSub { get; set; }
    
        public Proceso()
        {
            this.Permisos = new HashSet<Permisos>();
            this.ProcesoSub = new HashSet<ProcesoSub>();
        }
    }
}
