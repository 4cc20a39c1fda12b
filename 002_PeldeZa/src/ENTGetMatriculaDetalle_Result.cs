namespace PeldeZa
{
    /// <summary>
    /// Adds nothing; every column comes from uspGetMatriculaDetalle.
    /// </summary>
    public class ENTGetMatriculaDetalle_Result : uspGetMatriculaDetalle
    {
    }
}
