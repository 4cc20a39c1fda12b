/*
 * Pairs an origin and a destination unit ID with a decimal Factor and holds no conversion logic.
 */
namespace PeldeZa
{
    public class UMedidaFactor
    {

        public short UMedidaFactorID { get; set; }
        public string UnidadMedidaIDOrigen { get; set; }
        public string UnidadMedidaIDDestino { get; set; }
        public decimal Factor { get; set; }
    }
}
