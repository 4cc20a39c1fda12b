namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetNotasMateriasAlumnoHistorico.
    /// </summary>
    public class ENTGetNotasMateriasAlumnoHistorico_Result : uspGetNotasMateriasAlumnoHistorico
    {
    }
}
