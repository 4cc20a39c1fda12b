/*
 * Row linking a student, enrollment, subject, survey, survey detail, DirigidoA and DocenteID, with
 * no logic.
 */
namespace PeldeZa
{
    public class ENTGetEncuestasVigentesAlumnoGrupo_Result
    {
        public int AlumnoID { get; set; }
        public int MatriculaID { get; set; }
        public short MateriaID { get; set; }
        public int EncuestaID { get; set; }
        public int EncuestaDetalleID { get; set; }
        public string DirigidoA { get; set; }
        public int DocenteID { get; set; }
    }
}
