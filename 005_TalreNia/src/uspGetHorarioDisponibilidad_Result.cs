/*
 * Holds one row of schedule-availability data as settable properties with no logic; every field
 * except DisponibilidadHorarioID is nullable.
 */
using System;
namespace TalreNia
{
    public class uspGetHorarioDisponibilidad_Result
    {
        public Int32 DisponibilidadHorarioID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> DiaID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan times of day rather than DateTime, and either may be
        /// null.
        /// </summary>
        public Nullable<TimeSpan> HoraInicio { get; set; }
        public Nullable<TimeSpan> HoraFin { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<byte> TurnoID { get; set; }
    }
}
