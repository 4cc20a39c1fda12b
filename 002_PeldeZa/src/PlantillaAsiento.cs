/*
 * Plain data holder with no logic. Porcentaje is a Byte (0–255) and is not checked against 100.
 */
using System;

namespace PeldeZa
{
    public class PlantillaAsiento
    {
        public int PlantillaAsientoID { get; set; }
        public Byte GrupoID { get; set; }
        public short CuentaID { get; set; }
        public string DebeHaber { get; set; }
        public Byte Porcentaje { get; set; }
    }
}
