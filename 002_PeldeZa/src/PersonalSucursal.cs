/*
 * Ties a Personal to a branch for an optional date span and carries its own state and audit
 * fields. The key is named UsuarioSucursalID, although the record links through PersonalID.
 */
#region

using System;

#endregion

namespace PeldeZa
{
    public class PersonalSucursal
    {
        public PersonalSucursal()
        {
        }

        public int UsuarioSucursalID { get; set; }
        public int PersonalID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaTermino { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Personal Personal { get; set; }
    }
}
