/*
 * Has the same members as uspGetPermisosPorRolPersona_Result, but the two are separate classes
 * with no shared base, so one cannot be passed where the other is expected.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPermisosPorRolPersonaRolMultiple_Result
    {
        public Nullable<int> PermisoID { get; set; }
        public int ProcesoID { get; set; }
        public string NombreProceso { get; set; }
        public string DescripcionProceso { get; set; }
        /// <summary>
        /// Alta, Baja, Modificacion and Consulta are Nullable&lt;bool&gt; flags, so a null flag
        /// must be handled apart from false.
        /// </summary>
        public Nullable<bool> Alta { get; set; }
        public Nullable<bool> Baja { get; set; }
        public Nullable<bool> Modificacion { get; set; }
        public Nullable<bool> Consulta { get; set; }
        public string TipoProceso { get; set; }
    }
}
