/*
 * Holds one row of AlumnoID, PeriodoID and CarreraID, all nullable, with the carrera's name and
 * its TipoPlanID and TipoCarreraID codes as strings.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCarrerasMatriculadasAlumno_Result
    {
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string TipoCarreraID { get; set; }
    }
}
