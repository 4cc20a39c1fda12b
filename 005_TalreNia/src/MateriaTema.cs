/*
 * Names one topic of a subject, tagged with a topic type, an optional curricular plan and audit
 * fields.
 */
using System;

namespace TalreNia
{
    public class MateriaTema
    {
        public int TemaID { get; set; }
        /// <summary>
        /// Nullable short to match Materia.MateriaID; Materia is the matching object reference.
        /// </summary>
        public Nullable<short> MateriaID { get; set; }
        public string TipoTemaID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Materia Materia { get; set; }
    }
}
