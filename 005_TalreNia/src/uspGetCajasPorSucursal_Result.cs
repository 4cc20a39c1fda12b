/*
 * Holds one caja row with the same property names, types and order as
 * uspGetCajasPorSucursalIDMultiple_Result, yet the two are separate types with no conversion
 * between them.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCajasPorSucursal_Result
    {
        public short SucursalID { get; set; }
        public short CajaID { get; set; }
        public string NombreCaja { get; set; }
        public string EstadoCajaID { get; set; }
        public string TipoCajaID { get; set; }
        public Nullable<bool> Principal { get; set; }
        public Nullable<bool> CobranzaWeb { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string DescriTipoCaja { get; set; }
    }
}
