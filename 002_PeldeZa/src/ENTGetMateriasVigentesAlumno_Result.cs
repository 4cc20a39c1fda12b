namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetMateriasVigentesAlumno.
    /// </summary>
    public class ENTGetMateriasVigentesAlumno_Result : uspGetMateriasVigentesAlumno
    {
    }
}
