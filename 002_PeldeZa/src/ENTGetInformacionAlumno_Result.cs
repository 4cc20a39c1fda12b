namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetInformacionAlumno.
    /// </summary>
    public class ENTGetInformacionAlumno_Result : uspGetInformacionAlumno
    {
    }
}
