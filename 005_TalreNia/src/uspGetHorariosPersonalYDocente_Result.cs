/*
 * Holds one row that combines schedule and staff data. Unlike the other schedule rows, Dia,
 * HoraInicio and HoraFin are plain strings rather than numbers or TimeSpan values.
 */
using System;
namespace TalreNia
{
    public class uspGetHorariosPersonalYDocente_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Int32 HorarioID { get; set; }
        public string Carrera { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string Materia { get; set; }
        public string SeccionID { get; set; }
        public string Personal { get; set; }
        public Nullable<byte> RolID { get; set; }
        public string Dia { get; set; }
        public string HoraInicio { get; set; }
        public string HoraFin { get; set; }
        /// <summary>
        /// AulaID is a non-nullable Int16, so it reads 0 until it is assigned.
        /// </summary>
        public Int16 AulaID { get; set; }
        public string DescripcionHorario { get; set; }
        public string TipoDuracion { get; set; }
    }
}
