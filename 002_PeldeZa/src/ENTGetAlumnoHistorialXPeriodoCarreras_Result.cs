/*
 * A logic-free record of auto-properties. It combines a student's per-subject grade history for a
 * period with career, subject and student identity fields and an attendance figure.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAlumnoHistorialXPeriodoCarreras_Result
    {
        public int HistoricoAlumnoID { get; set; }
        public int MatriculaID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        /// <summary>
        /// SeccionID is a string, unlike the numeric ids around it.
        /// </summary>
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        /// <summary>
        /// NotaFinalSemestre is a decimal, so grade values stay exact rather than binary floating
        /// point.
        /// </summary>
        public decimal NotaFinalSemestre { get; set; }
        public bool Migrado { get; set; }
        public string EstadoInicial { get; set; }
        public string EstadoFinal { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string NombresAlumno { get; set; }
        public string CodigoAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string EstadoMatriculaID { get; set; }
        /// <summary>
        /// PorcentajeAsistencia is a short, so it cannot hold a fraction of a percent.
        /// </summary>
        public short PorcentajeAsistencia { get; set; }
    }
}
