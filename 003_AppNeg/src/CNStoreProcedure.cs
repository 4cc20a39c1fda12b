namespace AppNeg
{
    /// <summary>
    /// Names of the stored procedures CNMatricula calls through Dapper.
    /// </summary>
    public static class CNStoreProcedure
    {
        public const string spMatricula = "spMatricula";
        public const string spGetMateriasMatriculadasAlumno = "spGetMateriasMatriculadasAlumno";
        public const string spGetAlumnosReingresantes = "spGetAlumnosReingresantes";
        public const string spGetPeriodosActivosAll = "spGetPeriodosActivosAll";
    }
}
