/*
 * Get/set data holder pairing a short SucursalID with NombreSucursal; no logic.
 */
namespace PeldeZa
{
    public class ENTGetSucursalActivaPersonal_Result
    {
        public short SucursalID { get; set; }
        public string NombreSucursal { get; set; }
    }
}
