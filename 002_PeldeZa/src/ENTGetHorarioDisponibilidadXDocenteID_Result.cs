/*
 * Carries one schedule row: period, subject, person, day as text, a start and end time span, and a
 * description. Each public property reads and writes its own private field directly, with no
 * checks, so whatever the filler assigns is returned unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetHorarioDisponibilidadXDocenteID_Result
    {

        private short PeriodoID_Value;
        private short MateriaID_Value;
        private string NombreMateria_Value;
        private string Personal_Value;
        private string Dia_Value;
        private TimeSpan HoraInicio_Value;
        private TimeSpan HoraFin_Value;
        private string DescripcionHorario_Value;

        /// <summary>
        /// The empty constructor leaves the numbers at 0, the times at TimeSpan.Zero and the
        /// strings null until the properties are set.
        /// </summary>
        public ENTGetHorarioDisponibilidadXDocenteID_Result() { }
        public short PeriodoID { get => PeriodoID_Value; set => PeriodoID_Value = value; }
        public short MateriaID { get => MateriaID_Value; set => MateriaID_Value = value; }
        public string NombreMateria { get => NombreMateria_Value; set => NombreMateria_Value = value; }
        public string Personal { get => Personal_Value; set => Personal_Value = value; }
        public string Dia { get => Dia_Value; set => Dia_Value = value; }
        public TimeSpan HoraInicio { get => HoraInicio_Value; set => HoraInicio_Value = value; }
        public TimeSpan HoraFin { get => HoraFin_Value; set => HoraFin_Value = value; }
        public string DescripcionHorario { get => DescripcionHorario_Value; set => DescripcionHorario_Value = value; }
    }
}
