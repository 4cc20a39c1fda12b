/*
 * Carries one Almacen row as settable properties with no logic. AlmacenID is a non-nullable short
 * that reads 0 until set, and the rest may be null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAlmacenAll_Result
    {
        public short AlmacenID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NombreAlmacen { get; set; }
        public string EstadoID { get; set; }
        public string DescriEstado { get; set; }
        public string NombreSucursal { get; set; }
    }
}
