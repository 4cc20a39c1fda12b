/// <summary>
/// Modal notice that the student's required documents are missing. The user closes it.
/// </summary>
public sealed class DocumentRequiredDialog : NoticeDialog
{
    public DocumentRequiredDialog()
        : base("DocumentRequiredDialog", "Documentos pendientes", "El alumno tiene documentos pendientes de entrega.")
    {
    }
}
