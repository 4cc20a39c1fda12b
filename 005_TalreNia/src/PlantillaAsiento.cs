/*
 * A flat template row that pairs an optional GrupoID and CuentaID with a DebeHaber string and a
 * byte Porcentaje, which allows values from 0 to 255.
 */
namespace TalreNia
{
    using System;
    
    public class PlantillaAsiento
    {
        public int PlantillaAsientoID { get; set; }
        public Nullable<byte> GrupoID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string DebeHaber { get; set; }
        public Nullable<byte> Porcentaje { get; set; }
    }
}
