namespace AppNeg
{
    /// <summary>
    /// Text constants for building the ID lists the "XIDMultiple" procedures take.
    /// </summary>
    public static class clsCPECadenas
    {
        /// <summary>
        /// Separator between the IDs of a list: 12, 45 and 7 give "12,45,7". One character long,
        /// since the callers drop the trailing separator with Substring(0, Length - 1).
        /// </summary>
        public const string cteValSeparadorCadenas = ",";
    }
}
