/*
 * Links one session, identified by CarreraID, MateriaID and NroSesion, to a Receta through both
 * RecetaID and the matching navigation property.
 */
namespace TalreNia
{
    using System;
    
    public class PlanSesionReceta
    {
        public short PlanSesionRecetaID { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// SemestreID is the only nullable key, while CarreraID, MateriaID, NroSesion, RecetaID and
        /// SucursalID always hold a value, which is zero if never set.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte NroSesion { get; set; }
        public string TipoSesionID { get; set; }
        public string DescriSesion { get; set; }
        public int RecetaID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Receta Receta { get; set; }
    }
}
