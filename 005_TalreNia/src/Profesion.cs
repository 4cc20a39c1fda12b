/*
 * Holds one Profesion record: a short ProfesionID and its NombreProfesion text.
 */
namespace TalreNia
{
    public partial class Profesion
    {
        public short ProfesionID { get; set; }
        public string NombreProfesion { get; set; }
    }
}
