/*
 * Holds one room record as settable properties, with ID fields such as TipoAulaID and UbicacionID
 * sitting beside Descri text properties.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAula_Result
    {
        /// <summary>
        /// A short key, so values above 32767 cannot be stored here.
        /// </summary>
        public short AulaID { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        public string ColorAula { get; set; }
        public string DescriTipoAula { get; set; }
        public string DescriUbicacion { get; set; }
        public string DescriEstado { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string NombreSucursal { get; set; }
    }
}
