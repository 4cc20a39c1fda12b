/*
 * Holds one flattened schedule line that combines a person with teaching details. Program,
 * subject, person and day arrive as display text, and only period, schedule, semester, role and
 * room stay numeric. The properties pass straight through to private fields with no validation or
 * formatting.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetHorariosPersonalYDocente_Result
    {
        private short PeriodoID_Value;
        private int HorarioID_Value;
        private string Carrera_Value;
        private byte SemestreID_Value;
        private string Materia_Value;
        private string SeccionID_Value;
        private string Personal_Value;
        private byte RolID_Value;
        private string Dia_Value;
        /// <summary>
        /// Start and end hours are strings here, unlike the TimeSpan times in the other result
        /// classes, so sorting or subtracting them needs parsing first. String order matches time
        /// order only when every value uses the same fixed format.
        /// </summary>
        private string HoraInicio_Value;
        private string HoraFin_Value;
        private short AulaID_Value;
        private string DescripcionHorario_Value;
        private string TipoDuracion_Value;

        /// <summary>
        /// Unset strings read as null and unset numbers as 0.
        /// </summary>
        public ENTGetHorariosPersonalYDocente_Result() { }

        public short PeriodoID { get => PeriodoID_Value; set => PeriodoID_Value = value; }
        public int HorarioID { get => HorarioID_Value; set => HorarioID_Value = value; }
        public string Carrera { get => Carrera_Value; set => Carrera_Value = value; }
        public byte SemestreID { get => SemestreID_Value; set => SemestreID_Value = value; }
        public string Materia { get => Materia_Value; set => Materia_Value = value; }
        public string SeccionID { get => SeccionID_Value; set => SeccionID_Value = value; }
        public string Personal { get => Personal_Value; set => Personal_Value = value; }
        public byte RolID { get => RolID_Value; set => RolID_Value = value; }
        public string Dia { get => Dia_Value; set => Dia_Value = value; }
        public string HoraInicio { get => HoraInicio_Value; set => HoraInicio_Value = value; }
        public string HoraFin { get => HoraFin_Value; set => HoraFin_Value = value; }
        public short AulaID { get => AulaID_Value; set => AulaID_Value = value; }
        public string DescripcionHorario { get => DescripcionHorario_Value; set => DescripcionHorario_Value = value; }
        public string TipoDuracion { get => TipoDuracion_Value; set => TipoDuracion_Value = value; }
    }
}
