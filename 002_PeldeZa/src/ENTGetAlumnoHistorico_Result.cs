/*
 * Holds one row of a student's subject history: enrollment keys, two unit grades and the final
 * semester grade, attendance, initial and final states, a loaded and a converted grade, career
 * type, plan, cycle, period year and name, and credits. It has only auto-properties and no logic.
 */
namespace PeldeZa
{
    public class ENTGetAlumnoHistorico_Result
    {
        public int HistoricoAlumnoID { get; set; }
        public int MatriculaID { get; set; }
        public short PeriodoID { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// The grades are decimal here, so fractional values are kept, whereas
        /// ENTGetAlumnoHistorial_Result holds NotaFinalSemestre as an int.
        /// </summary>
        public decimal NotaUnidad1 { get; set; }
        public decimal NotaUnidad2 { get; set; }
        public decimal NotaFinalSemestre { get; set; }
        /// <summary>
        /// Stored as an int here, while ENTGetAlumnoHistoricoPorPeriodos_Result holds a property
        /// with the same name as a short.
        /// </summary>
        public int PorAsistencia { get; set; }
        public string EstadoInicial { get; set; }
        public string EstadoFinal { get; set; }
        public bool Migrado { get; set; }
        public byte UnidadID { get; set; }
        public decimal NotaCargada { get; set; }
        public decimal NotaConvertida { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string TipoCarreraID { get; set; }
        public string TipoPlanID { get; set; }
        public string DescripcionCiclo { get; set; }
        public short AnioPeriodo { get; set; }
        public string NombrePeriodo { get; set; }
        public decimal Creditos { get; set; }
    }
}
