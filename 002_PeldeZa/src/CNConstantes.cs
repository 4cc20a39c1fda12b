namespace PeldeZa
{
    /// <summary>
    /// Constants shared by the entities and the CN… classes of the business layer.
    /// </summary>
    public static partial class CNConstantes
    {
        public const string EspaciosEnBlanco = " ";
    }
}
