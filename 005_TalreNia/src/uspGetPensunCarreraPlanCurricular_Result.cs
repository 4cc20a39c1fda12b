/*
 * Holds one row that pairs CarreraID and PlanCurricularID with a SemestreID and a MateriaID. Every
 * value member is Nullable, so any of them, like the two strings, may be null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPensunCarreraPlanCurricular_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public string TituloPensum { get; set; }
        public string NombrePlanCurricular { get; set; }
        public Nullable<short> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
    }
}
