namespace PeldeZa
{
    /// <summary>
    /// One career of one curriculum plan, as GetPlanCurricularCarrerasAll returns it; a plan
    /// with several careers gives several rows.
    /// </summary>
    public class ENTGetPlanCurricularCarrerasAll
    {
        public short PlanCurricularID { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public short CarreraID { get; set; }
        public string CodigoCarrera { get; set; }
        public string NombreCarrera { get; set; }
    }
}
