namespace AppNeg
{
    /// <summary>
    /// Company codes CNNotas compares with the session's EmpresaID (written as two digits).
    /// </summary>
    public static class CEnums
    {
        public enum enEmpresa
        {
            encolegios = 1
        }
    }
}
