/// <summary>
/// Modal notice that the student's required vaccines are missing. The user closes it.
/// </summary>
public sealed class VaccineRequiredDialog : NoticeDialog
{
    public VaccineRequiredDialog()
        : base("VaccineRequiredDialog", "Vacunas pendientes", "El alumno no tiene las vacunas requeridas.")
    {
    }
}
