/*
 * Holds one permission entry keyed by a string CodigoTramite and a nullable PersonalID, with no
 * references to other objects. Unlike Periodo and Personal, its audit user IDs are nullable ints
 * rather than strings.
 */
namespace TalreNia
{
    using System;
    
    public partial class PermisosTramite
    {
        public int PermisosTramiteID { get; set; }
        public string CodigoTramite { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<bool> ApruebaSN { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
