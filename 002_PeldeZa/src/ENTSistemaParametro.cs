namespace PeldeZa
{
    /// <summary>
    /// Codes of system parameters (ENTConfiguracionSistema.Codigo) and the values they take.
    /// </summary>
    public static class ENTSistemaParametro
    {
        public const string enAsistenciaPorHorarioAcademico = "AsistenciaPorHorarioAcademico";
        public const string enValorSI = "1";
        public const string enValorNO = "0";
        /// <summary>Attendance code of a justified absence.</summary>
        public const string enValorREF = "J";
    }
}
