namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetAlumnosPorID.
    /// </summary>
    public class ENTGetAlumnosPorID_Result : uspGetAlumnosPorID
    {
    }
}
