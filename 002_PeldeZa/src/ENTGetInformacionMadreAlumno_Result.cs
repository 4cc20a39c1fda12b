namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetInformacionMadreAlumno.
    /// </summary>
    public class ENTGetInformacionMadreAlumno_Result : uspGetInformacionMadreAlumno
    {
    }
}
