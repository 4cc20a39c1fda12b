namespace TalreNia
{
    /// <summary>
    /// Row shape for uspGetTiposDocumentoAll. No caller reads its columns yet; add them here, named and typed as the
    /// procedure returns them, when one does.
    /// </summary>
    public partial class uspGetTiposDocumentoAll_Result
    {
    }
}
