namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetMatriculaDetalleXIDMultiple.
    /// </summary>
    public class ENTGetMatriculaDetalleXIDMultiple_Result : uspGetMatriculaDetalleXIDMultiple
    {
    }
}
