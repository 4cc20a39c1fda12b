/*
 * Holds one virtual section entry tied by ID to a plan, a plan detail, a materia and a section,
 * with an alias, a student count and audit fields; it declares no navigation properties.
 */
using System;

namespace TalreNia
{
    public class PlanEstudiosSeccionVirtual
    {
        public int PlanEstudiosSeccionVirtualID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string SeccionID { get; set; }
        public string SeccionVirtualID { get; set; }
        public string AliasSeccionVirtual { get; set; }
        /// <summary>
        /// As a byte, the count ranges from 0 to 255, so a value of 256 cannot be stored.
        /// </summary>
        public Nullable<byte> CantAlumnos { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
