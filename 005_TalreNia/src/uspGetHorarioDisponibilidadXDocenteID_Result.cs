/*
 * Holds one record in which every value member is nullable. The day is carried as the string Dia
 * rather than a numeric ID, and the times are nullable TimeSpan values.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetHorarioDisponibilidadXDocenteID_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string Personal { get; set; }
        public string Dia { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string DescripcionHorario { get; set; }
    }
}
