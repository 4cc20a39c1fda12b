/*
 * Holds three nullable values, CarreraID (short), UnidadID (byte, 0–255) and Peso (short), and any
 * one of them may be null.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCarreraDetalleUnidad_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<short> Peso { get; set; }
    }
}
