/*
 * Links a subject to one of its prerequisite subjects, optionally within a single plan detail row,
 * with audit fields.
 */
using System;

namespace TalreNia
{
    public class MateriaPrerrequisito
    {
        public int PrerrequisitoID { get; set; }
        public Nullable<int> PensunDetalleID { get; set; }
        /// <summary>
        /// Both subject IDs are nullable bare keys with no object reference; only the plan detail
        /// row has one.
        /// </summary>
        public Nullable<short> MateriaIDPadre { get; set; }
        public Nullable<short> MateriaIDPrerrequisito { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual PensunDetalle PensunDetalle { get; set; }
    }
}
