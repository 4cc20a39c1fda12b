namespace AppNeg
{
    /// <summary>
    /// Names of the stored procedures that save field practices (prácticas de campo).
    /// </summary>
    public static class SPConstantes
    {
        public const string SpPracticaCampoInsert = "spPracticaCampoInsert";
        public const string SpPracticaCampoUpdate = "spPracticaCampoUpdate";
        public const string SpPracticaCampoDelete = "spPracticaCampoDelete";
    }
}
