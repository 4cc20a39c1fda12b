/*
 * Holds one record of a student's current subjects as public auto-properties with no logic or
 * validation, combining period, career, semester, subject, shift and section IDs with dates,
 * states and display names.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMateriasVigentesAlumno_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public string EstadoIDMatricula { get; set; }
        /// <summary>
        /// All three dates are nullable and read as null when unset; nothing here checks that
        /// FechaInicio comes before FechaFin.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        public string EstadoMateriaID { get; set; }
        public string ModoEstudioID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string TituloModulo { get; set; }
        public string NombreMateria { get; set; }
        public string DescriTurno { get; set; }
        public string AliasSeccion { get; set; }
    }
}
