namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetPersonasXIDMultiple.
    /// </summary>
    public class ENTGetPersonasXIDMultiple_Result : uspGetPersonasXIDMultiple
    {
    }
}
