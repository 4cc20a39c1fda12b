/*
 * Holds one row of a user's permission list: a process's identity and description plus four flags
 * for one role.
 */
namespace PeldeZa
{

    public class ListaPermisosUsuario
    {
        public int PermisoID { get; set; }
        public int ProcesoID { get; set; }
        public string TipoProceso { get; set; }
        public string NombreProceso { get; set; }
        public string DescripcionProceso { get; set; }
        /// <summary>
        /// The four flags are independent booleans and default to false when not set.
        /// </summary>
        public bool Alta { get; set; }
        public bool Baja { get; set; }
        public bool Consulta { get; set; }
        public bool Modificacion { get; set; }
        public short RolID { get; set; }
    }
}
