namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetInformacionPadreAlumno.
    /// </summary>
    public class ENTGetInformacionPadreAlumno_Result : uspGetInformacionPadreAlumno
    {
    }
}
