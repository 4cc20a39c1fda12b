/*
 * Partial class of settable properties for one record. Every value-typed member is nullable, so
 * unset numbers read null rather than 0.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosMateriasPendientes_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NombresAlumno { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string NombreMateria { get; set; }
        /// <summary>
        /// Comparing NotaFinalSemestre with NotaAprobada lifts the int to decimal, and the
        /// comparison gives false if either side is null.
        /// </summary>
        public Nullable<decimal> NotaFinalSemestre { get; set; }
        public Nullable<decimal> PorAsistencia { get; set; }
        public Nullable<int> NotaAprobada { get; set; }
    }
}
