namespace PeldeZa
{
    /// <summary>
    /// One enrolment registered by a user. The date texts and the counts are filled after the
    /// query: each row counts once as new or as returning.
    /// </summary>
    public class ENTGetMatriculasPorUsuario_Result
    {
        public string NuevoSN { get; set; }
        public string AntiguoSN { get; set; }
        public int CantNuevos { get; set; }
        public int CantAntiguos { get; set; }
        public string FechaInicioString { get; set; }
        public string FechaFinString { get; set; }
    }
}
