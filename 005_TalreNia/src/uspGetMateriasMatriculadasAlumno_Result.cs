/*
 * Holds one record of enrolled-subject data as public auto-properties with no logic or validation;
 * callers set and read each field directly.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMateriasMatriculadasAlumno_Result
    {
        /// <summary>
        /// This is the only non-nullable member, so an unset MatriculaID reads as 0, while every
        /// other field reads as null.
        /// </summary>
        public int MatriculaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public string AliasSeccion { get; set; }
    }
}
