/*
 * Assigns one staff member to a branch for an optional date range, with a state and audit stamps.
 * NombreSucursal carries the branch name next to the SucursalID key, so the branch can be shown
 * without a separate lookup.
 */
using System;

namespace PeldeZa
{
    public class ENTPersonalSucursal
    {
        public ENTPersonalSucursal()
        {
        }

        public Int32 UsuarioSucursalID { get; set; }
        public Int32 PersonalID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaTermino { get; set; }
        public String EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
        public String NombreSucursal { get; set; }
    }
}
