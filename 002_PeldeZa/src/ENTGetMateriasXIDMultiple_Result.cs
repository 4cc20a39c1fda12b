namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetMateriasXIDMultiple.
    /// </summary>
    public class ENTGetMateriasXIDMultiple_Result : uspGetMateriasXIDMultiple
    {
    }
}
