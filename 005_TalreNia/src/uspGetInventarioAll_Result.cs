/*
 * Plain property bag for one inventory record, with no logic; being partial, other declarations of
 * the class may add members.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetInventarioAll_Result
    {
        /// <summary>
        /// Non-nullable short, so it reads 0 when never assigned, unlike the nullable fields.
        /// </summary>
        public short InventarioID { get; set; }
        public Nullable<short> AlmacenID { get; set; }
        public string Descripcion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<System.DateTime> FechaInventario { get; set; }
        public string EstadoID { get; set; }
        public string DescripcionEstado { get; set; }
        public string ProcesoInventarioID { get; set; }
        public string DescripcionProceso { get; set; }
        public string NombreAlmacen { get; set; }
    }
}
