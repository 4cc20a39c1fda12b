namespace PeldeZa
{
    /// <summary>
    /// One career of a curricular plan; the plan and career columns map onto ENTPlanCurricular
    /// and ENTCarrera by name.
    /// </summary>
    public class ENTGetPlanCurricularCarrerasAll
    {
        public short PlanCurricularID { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public short CarreraID { get; set; }
        public string CodigoCarrera { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreAbreviado { get; set; }
    }
}
