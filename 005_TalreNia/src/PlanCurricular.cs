/*
 * Plain data record for a curricular plan with a name, an abbreviation, an enabling date and audit
 * fields; it declares no navigation properties, so it links to other records only through its IDs.
 */
using System;

namespace TalreNia
{
    public class PlanCurricular
    {
        public short PlanCurricularID { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public Nullable<System.DateTime> FechaHabilitacion { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// A nullable bool has three states: true, false, and null for unset.
        /// </summary>
        public Nullable<bool> XDefecto { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
