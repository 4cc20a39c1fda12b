/*
 * Has the same ranking row shape as uspGetRankingXPromocion_Result, without CodigoGrupo and
 * NombreCarrera. The two classes share no base type and have no conversion between them.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetRankingXSeccion_Result
    {
        public int HistoricoAlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NombresApellidosAlumno { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// NotaFinalSemestre may be null, while PromedioPonderado below may not.
        /// </summary>
        public Nullable<decimal> NotaFinalSemestre { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public decimal PromedioPonderado { get; set; }
        public int Ranking { get; set; }
    
    }
}
