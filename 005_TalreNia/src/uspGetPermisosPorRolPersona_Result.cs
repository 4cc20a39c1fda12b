/*
 * Holds one row linking a ProcesoID to a PermisoID and four Nullable<bool> flags, Alta, Baja,
 * Modificacion and Consulta.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPermisosPorRolPersona_Result
    {
        /// <summary>
        /// PermisoID can be null while ProcesoID always holds a value, so a row can name a proceso
        /// with no permiso.
        /// </summary>
        public Nullable<int> PermisoID { get; set; }
        public int ProcesoID { get; set; }
        public string NombreProceso { get; set; }
        public string DescripcionProceso { get; set; }
        public Nullable<bool> Alta { get; set; }
        public Nullable<bool> Baja { get; set; }
        public Nullable<bool> Modificacion { get; set; }
        public Nullable<bool> Consulta { get; set; }
        public string TipoProceso { get; set; }
    }
}
