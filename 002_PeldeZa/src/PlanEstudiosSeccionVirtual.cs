/*
 * Plain data holder with only auto-properties and no logic. Each value keeps its type default
 * until a caller sets it: 0 for numbers, null for strings and DateTime.MinValue for dates.
 */
using System;

namespace PeldeZa
{
    public class PlanEstudiosSeccionVirtual
    {
        public int PlanEstudiosSeccionVirtualID { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public short MateriaID { get; set; }
        public string SeccionID { get; set; }
        public string SeccionVirtualID { get; set; }
        public string AliasSeccionVirtual { get; set; }
        /// <summary>
        /// Byte, so counts above 255 cannot be stored.
        /// </summary>
        public Byte CantAlumnos { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
