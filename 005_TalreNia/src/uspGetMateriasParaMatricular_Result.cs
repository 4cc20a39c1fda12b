/*
 * Holds one record of subjects available for enrollment as public auto-properties without logic;
 * every member is nullable or a string, so each reads as null until set.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMateriasParaMatricular_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// This is a nullable DateTime that stays null when no value was assigned.
        /// </summary>
        public Nullable<System.DateTime> FechaTopeIns { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public string NombreEstado { get; set; }
        public string EstadoMateriaID { get; set; }
    }
}
