/*
 * Holds a student's key, name and email address for mailing.
 */
namespace PeldeZa
{
    public class MailAlumno
    {
        public int AlumnoID { get; set; }
        public string NombreAlumno { get; set; }
        public string Email { get; set; }
    }
}
