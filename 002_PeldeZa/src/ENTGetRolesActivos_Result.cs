/*
 * Get/set data holder pairing a short RolID with NombreRol; no logic.
 */
namespace PeldeZa
{
    public class ENTGetRolesActivos_Result
    {
        public short RolID { get; set; }
        public string NombreRol { get; set; }
    }
}
