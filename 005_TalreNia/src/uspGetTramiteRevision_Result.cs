namespace TalreNia
{
    /// <summary>
    /// Row shape for uspGetTramiteRevision. No caller reads its columns yet; add them here, named and typed as the
    /// procedure returns them, when one does.
    /// </summary>
    public partial class uspGetTramiteRevision_Result
    {
    }
}
