/*
 * Holds one flat historial row that joins matricula, materia and alumno columns as settable
 * properties with no logic. HistoricoAlumnoID is the only non-nullable member and reads 0 until
 * set.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAlumnoHistorialXPeriodoCarreras_Result
    {
        public int HistoricoAlumnoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are nullable bytes, limited to 0 to 255 or null.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        /// <summary>
        /// SeccionID is a string, while the other IDs here are numeric.
        /// </summary>
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        /// <summary>
        /// NotaFinalSemestre is a nullable decimal, so a grade such as 13.5 is kept exactly.
        /// </summary>
        public Nullable<decimal> NotaFinalSemestre { get; set; }
        public Nullable<bool> Migrado { get; set; }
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
        /// PorcentajeAsistencia is a nullable short, so it holds only whole numbers. A value such
        /// as 87.5 cannot be stored here.
        /// </summary>
        public Nullable<short> PorcentajeAsistencia { get; set; }
    }
}
