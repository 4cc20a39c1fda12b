/*
 * Holds one flat record keyed by HistoricoAlumnoID that places an AlumnoID alongside grade,
 * ranking, subject and group fields, through plain auto-properties with no logic or validation.
 */
namespace PeldeZa
{
    using System.ComponentModel.DataAnnotations;
    
    public class uspGetRankingXPromocion
    {
        public int HistoricoAlumnoID { get; set; }
        public short PeriodoID { get; set; }
        public int AlumnoID { get; set; }
        public string NombresApellidosAlumno { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// Both grade properties are decimal, which stores base-10 fractions such as 15.55 exactly,
        /// unlike double; Ranking is only stored here, never computed or checked.
        /// </summary>
        public decimal NotaFinalSemestre { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public decimal PromedioPonderado { get; set; }
        public int Ranking { get; set; }
        public string CodigoGrupo { get; set; }
        public string NombreCarrera { get; set; }
    }
}
