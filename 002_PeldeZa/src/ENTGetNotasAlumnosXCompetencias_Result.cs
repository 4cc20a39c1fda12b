namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetNotasAlumnosXCompetencias.
    /// </summary>
    public class ENTGetNotasAlumnosXCompetencias_Result : uspGetNotasAlumnosXCompetencias
    {
    }
}
