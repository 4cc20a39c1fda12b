/*
 * Stores a nullable Factor between an origin and a destination unit id, keyed by a short id.
 */
namespace TalreNia
{
    using System;
    
    public class UMedidaFactor
    {
        public short UMedidaFactorID { get; set; }
        public string UnidadMedidaIDOrigen { get; set; }
        public string UnidadMedidaIDDestino { get; set; }
        public Nullable<decimal> Factor { get; set; }
    }
}
