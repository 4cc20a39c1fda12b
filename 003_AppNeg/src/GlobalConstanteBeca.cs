/*
 * String codes of the scholarship module, each holding exactly its own name, so BECA000072 is
 * "BECA000072". A value must stay equal to the code stored in the module's tables, so editing the
 * text breaks the match even when the constant's name is kept.
 */
namespace AppNeg
{
    /// <summary>
    /// Codes of the scholarship (BECA) module's states and actors, as the module's generic tables
    /// hold them.
    /// </summary>
    public static class GlobalConstanteBeca
    {
        /// <summary>
        /// The numbers are not consecutive, and nothing implies a range between them.
        /// </summary>
        public const string BECA000072 = "BECA000072";
        public const string BECA000076 = "BECA000076";
        public const string BECA000078 = "BECA000078";
        public const string BECA000080 = "BECA000080";
        public const string BECA000081 = "BECA000081";
        public const string BECA000082 = "BECA000082";
        public const string BECA000083 = "BECA000083";
        public const string BECA000086 = "BECA000086";
        public const string BECA000106 = "BECA000106";
        public const string BECA000140 = "BECA000140";
        public const string BECA000141 = "BECA000141";
        public const string BECA000143 = "BECA000143";
        public const string BECA000146 = "BECA000146";
        public const string BECA000147 = "BECA000147";
    }
}
