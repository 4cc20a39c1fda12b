/*
 * Describes one curricular plan: its name, abbreviation, optional enabling date, state, XDefecto
 * flag and audit stamps, scoped to a branch and company by SucursalID and EmpresaID.
 */
using System;

namespace PeldeZa
{
    public class ENTPlanCurricular
    {
        public ENTPlanCurricular()
        {
        }

        public Int16 PlanCurricularID { get; set; }
        public String NombrePlanCurricular { get; set; }
        public String Abreviatura { get; set; }
        public DateTime? FechaHabilitacion { get; set; }
        public String EstadoID { get; set; }
        public Boolean XDefecto { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
    }
}
