/*
 * Describes one class-hour slot: a required HoraID, optional TimeSpan start and end times, and
 * Receso held as a string.
 */
using System;
namespace TalreNia
{
    public class uspGetHorasClases_Result
    {
        public Int16 HoraID { get; set; }
        public Nullable<TimeSpan> HoraInicio { get; set; }
        public Nullable<TimeSpan> HoraFin { get; set; }
        public string Receso { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
    }
}
