namespace AppNeg
{
    /// <summary>
    /// Values the system settings read through CNSistema are compared with.
    /// </summary>
    public static class CNVarSistemaNombres
    {
        /// <summary>
        /// A yes/no setting that is on holds "1".
        /// </summary>
        public const string cgExisteConfiguracionSN = "1";
    }
}
