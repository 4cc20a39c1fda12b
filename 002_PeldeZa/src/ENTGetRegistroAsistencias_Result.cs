namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetRegistroAsistencias.
    /// </summary>
    public class ENTGetRegistroAsistencias_Result : uspGetRegistroAsistencias
    {
    }
}
