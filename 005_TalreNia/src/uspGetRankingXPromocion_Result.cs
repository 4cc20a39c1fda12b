/*
 * Holds one ranking row per instance as plain settable properties. It does no sorting or computing
 * of its own, so Ranking and PromedioPonderado hold only whatever values were assigned to them.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetRankingXPromocion_Result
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
        public Nullable<decimal> NotaFinalSemestre { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoMateriaID { get; set; }
        /// <summary>
        /// PromedioPonderado and Ranking are non-nullable, so an instance that was never filled in
        /// reads 0 for both rather than null.
        /// </summary>
        public decimal PromedioPonderado { get; set; }
        public int Ranking { get; set; }
        public string CodigoGrupo { get; set; }
        public string NombreCarrera { get; set; }
    
    }
}
