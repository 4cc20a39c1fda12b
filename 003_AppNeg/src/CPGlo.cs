namespace AppNeg
{
    /// <summary>
    /// Codes the grade records compare with: enrolment states as the EstadoMatriculaID column
    /// holds them ("01" enrolled, "03" withdrawn) and the yes value of the settings.
    /// </summary>
    public static class CPGlo
    {
        public static class Gn_EstadoMatricula
        {
            public const string Matriculdo = "01";
            public const string Retirado = "03";
        }

        public static class Gn_SiNo
        {
            public const string Si = "S";
        }
    }
}
