/*
 * Plain data holder with no logic that carries both a RecetaID and a Receta reference. Nothing
 * here keeps the two in step, so callers must set them consistently.
 */
using System;

namespace PeldeZa
{
    public class PlanSesionReceta
    {
        /// <summary>
        /// Short key, so positive IDs stop at 32,767.
        /// </summary>
        public short PlanSesionRecetaID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte NroSesion { get; set; }
        public string TipoSesionID { get; set; }
        public string DescriSesion { get; set; }
        public int RecetaID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Receta Receta { get; set; }
    }
}
