/*
 * Holds one row of a student's historical subject grades as settable properties with no logic of
 * its own.
 */
using System;

namespace TalreNia
{
    /// <summary>
    /// Obtiene las notas de materias de un alumno en su historial académico
    /// </summary>
    public class uspGetNotasMateriasAlumnoHistoricoXIDMultiple_Result
    {
        /// <summary>
        /// This class has the same members as uspGetNotasMateriasAlumnoHistorico_Result, but the
        /// two are distinct types, so one cannot be assigned to the other without copying each
        /// property.
        /// </summary>
        public int HistoricoAlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string EstadoFinal { get; set; }
        public Nullable<decimal> NotaFinalSemestre { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
    }
}
