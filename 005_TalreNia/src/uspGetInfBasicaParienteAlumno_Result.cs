/*
 * Holds basic name and email data for one row; AlumnoID is the only nullable field, while
 * ParienteID is a plain int.
 */
namespace TalreNia
{
    public class uspGetInfBasicaParienteAlumno_Result
    {
        public int ParienteID { get; set; }
        public string TipoPersonaID { get; set; }
        public int? AlumnoID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string Email { get; set; }
    }
}
