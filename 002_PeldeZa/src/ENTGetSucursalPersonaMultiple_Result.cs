/*
 * Links one personnel ID to a branch ID and its name.
 */
namespace PeldeZa
{
    public class ENTGetSucursalPersonaMultiple_Result
    {
        public short SucursalID { get; set; }
        public string NombreSucursal { get; set; }
        public int PersonalID { get; set; }
    }
}
