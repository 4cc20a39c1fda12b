namespace TalreNia
{
    /// <summary>
    /// Row shape for uspGetMatriculasVigentesAlumno. No caller reads its columns yet; add them here, named and typed as the
    /// procedure returns them, when one does.
    /// </summary>
    public partial class uspGetMatriculasVigentesAlumno_Result
    {
    }
}
