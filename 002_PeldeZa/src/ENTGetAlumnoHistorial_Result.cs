/*
 * Holds one row of a student's academic history: the enrollment keys (period, semester, career,
 * subject, shift and section), the final grade and attendance, the enrollment's condition and
 * state, the student's identity data, credits, period dates, the minimum passing grade and a final
 * average. It has only auto-properties, so it computes and checks nothing; whatever fills it sets
 * each value, and whatever reads it makes any comparison between them.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAlumnoHistorial_Result
    {
        public int HistoricoAlumnoID { get; set; }
        public int MatriculaID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public int NotaFinalSemestre { get; set; }
        public bool Migrado { get; set; }
        public string EstadoInicial { get; set; }
        public string EstadoFinal { get; set; }
        public string NombreCarrera { get; set; }
        public string NroAutCarrera { get; set; }
        public string TipoGestionID { get; set; }
        public string NombreMateria { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string TipoMateriaID { get; set; }
        public string NombresAlumno { get; set; }
        public string CodigoAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// Nullable, so a row without a birth date carries null instead of a default date.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string DescriEstadoMatricula { get; set; }
        public short PorcentajeAsistencia { get; set; }
        public string CondicionMatriculaID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public int DocenteID { get; set; }
        public decimal Creditos { get; set; }
        public Nullable<System.DateTime> PeriodoInicio { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public string NombrePeriodo { get; set; }
        public int NotaMinimaAprobatoria { get; set; }
        /// <summary>
        /// Nullable decimal, unlike the int NotaFinalSemestre, so a row with no average carries
        /// null rather than 0, and an average can keep its fraction.
        /// </summary>
        public decimal? PromedioFinal { get; set; }
    }
}
