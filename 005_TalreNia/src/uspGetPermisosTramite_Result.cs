/*
 * Holds one row pairing a CodigoTramite with an optional PersonalID, its ApruebaSN flag and
 * descriptive text.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPermisosTramite_Result
    {
        public int PermisosTramiteID { get; set; }
        public string CodigoTramite { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<bool> ApruebaSN { get; set; }
        public string Descripcion { get; set; }
        public string NombresPersonal { get; set; }
    }
}
