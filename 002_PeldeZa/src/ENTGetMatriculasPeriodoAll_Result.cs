using System;

namespace PeldeZa
{
    /// <summary>
    /// One enrolment of a student in a period: the student's columns, the enrolment's keys and
    /// state, and the names the business layer fills in afterwards.
    /// </summary>
    public class ENTGetMatriculasPeriodoAll_Result : ENTGetAlumnosAll_Result
    {
        public short CarreraID { get; set; }
        public short PlanCurricularID { get; set; }
        public byte SemestreID { get; set; }
        public string PaisID { get; set; }
        public int EstadoMatriculaID { get; set; }
        public byte MotivoRetiroID { get; set; }
        public DateTime? FechaIngreso { get; set; }
        public short PeriodoIDUltimaMatricula { get; set; }
        public bool Reingresante { get; set; }
        public string TipoCarreraID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombrePrimerPeriodo { get; set; }
        public string NombreUltimoPeriodo { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string NombrePaisNacionalidad { get; set; }
        public string DescriTipoDocumento { get; set; }
        public string TituloCiclo { get; set; }
        public short PensunDetalleCicloID { get; set; }
        public string CondicionMatriculaID { get; set; }
        public string DescriCondicionMatricula { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
    }
}
