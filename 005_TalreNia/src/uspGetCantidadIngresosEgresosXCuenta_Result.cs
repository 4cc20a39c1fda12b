/*
 * Holds two int counts, CanIng and CanEgr, each reading 0 until set.
 */
namespace TalreNia
{
    public partial class uspGetCantidadIngresosEgresosXCuenta_Result
    {
        public int CanIng { get; set; }
        public int CanEgr { get; set; }
    }
}
