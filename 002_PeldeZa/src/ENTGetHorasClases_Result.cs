/*
 * Describes one class-period slot: an ID, a start and end time, a recess marker held as text, and
 * the session and shift it belongs to. Each property reads and writes its own field unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetHorasClases_Result
    {
        private short HoraID_Value;
        private TimeSpan HoraInicio_Value;
        private TimeSpan HoraFin_Value;
        /// <summary>
        /// Receso is a string, not a bool, and this class gives no meaning to its values.
        /// </summary>
        private string Receso_Value;
        private byte SesionID_Value;
        private byte TurnoID_Value;

        public ENTGetHorasClases_Result() { }
        public short HoraID { get => HoraID_Value; set => HoraID_Value = value; }
        public TimeSpan HoraInicio { get => HoraInicio_Value; set => HoraInicio_Value = value; }
        public TimeSpan HoraFin { get => HoraFin_Value; set => HoraFin_Value = value; }
        public string Receso { get => Receso_Value; set => Receso_Value = value; }
        public byte SesionID { get => SesionID_Value; set => SesionID_Value = value; }
        public byte TurnoID { get => TurnoID_Value; set => TurnoID_Value = value; }
    }
}
