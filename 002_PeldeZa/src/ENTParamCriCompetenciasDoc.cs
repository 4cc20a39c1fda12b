namespace PeldeZa
{
    /// <summary>
    /// One competence indicator of a grading criterion, as setAgregarDatosCompetenciasXCriterios
    /// receives it.
    /// </summary>
    public class ENTParamCriCompetenciasDoc
    {
        public int RegistroNotasID { get; set; }
        public byte UnidadID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int IndicadorCompetenciaID { get; set; }
    }
}
