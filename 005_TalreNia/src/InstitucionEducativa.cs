/*
 * Holds one InstitucionEducativa record: its name, TipoInstitucionID and TipoGestionID codes,
 * UbigeoID, CodigoModular, and audit fields for who created and last changed it and when, with no
 * logic or links to other types.
 */
namespace TalreNia
{
    using System;
    
    public partial class InstitucionEducativa
    {
        public int InstitucionID { get; set; }
        public string TipoInstitucionID { get; set; }
        public string TipoGestionID { get; set; }
        public string NombreInstitucion { get; set; }
        public string UbigeoID { get; set; }
        public string CodigoModular { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
