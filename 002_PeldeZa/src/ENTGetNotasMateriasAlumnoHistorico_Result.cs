namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetNotasMateriasAlumnoHistorico.
    /// </summary>
    public class ENTGetNotasMateriasAlumnoHistorico_Result : uspGetNotasMateriasAlumnoHistorico
    {
        public decimal? PromedioFinal { get; set; }
        public byte EstadoNota { get; set; }
        public bool SoloEnPlanEstudios { get; set; }
        public byte SemestreMateria { get; set; }
        public int ActaID { get; set; }
    }
}
