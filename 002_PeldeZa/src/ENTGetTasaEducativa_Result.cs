namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetTasaEducativa.
    /// </summary>
    public class ENTGetTasaEducativa_Result : uspGetTasaEducativa
    {
    }
}
