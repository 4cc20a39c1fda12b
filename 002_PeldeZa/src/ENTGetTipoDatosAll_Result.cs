namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetTipoDatosAll.
    /// </summary>
    public class ENTGetTipoDatosAll_Result : uspGetTipoDatosAll
    {
    }
}
