/*
 * Plain data for one Inventario record with no logic: an optional AlmacenID, a description,
 * FechaInventario, EstadoID and ProcesoInventarioID codes, plus audit fields.
 */
namespace TalreNia
{
    using System;
    
    public partial class Inventario
    {
        /// <summary>
        /// Typed short, unlike the int keys of the other records here, so values are capped at
        /// 32767.
        /// </summary>
        public short InventarioID { get; set; }
        public Nullable<short> AlmacenID { get; set; }
        public string Descripcion { get; set; }
        public Nullable<System.DateTime> FechaInventario { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string ProcesoInventarioID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
