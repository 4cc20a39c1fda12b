namespace PeldeZa
{
    /// <summary>
    /// A student's enrolment in a career, listed by Carrera.AlumnoCarrera.
    /// </summary>
    public partial class AlumnoCarrera
    {
    }
}
