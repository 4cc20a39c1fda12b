/*
 * Pairs a MaterialID with CantidadActual, a Nullable<byte> that holds 0–255 or null.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCantidadMaterial_Result
    {
        public int MaterialID { get; set; }
        public Nullable<byte> CantidadActual { get; set; }
    }
}
