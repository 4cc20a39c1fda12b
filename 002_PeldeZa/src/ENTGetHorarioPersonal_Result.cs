/*
 * Describes one assigned class slot for a person: program, semester, subject, section, day, start
 * and end time, room, shift, role, enrolled count and module name, plus a record counter. Every
 * property is a direct get/set over its private field with no logic, so keeping related values
 * consistent is left to the code that fills and reads the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetHorarioPersonal_Result
    {
        /// <summary>
        /// ContadorReg is stored like any other field, and nothing in this class increments or
        /// derives it.
        /// </summary>
        private int ContadorReg_Value;
        private int HorarioID_Value;
        private short CarreraID_Value;
        private string NombreCarrera_Value;
        private byte SemestreID_Value;
        private short MateriaID_Value;
        private string NombreMateria_Value;
        private string SeccionID_Value;
        private byte DiaID_Value;
        private TimeSpan HoraInicio_Value;
        private TimeSpan HoraFin_Value;
        private short PeriodoID_Value;
        private int PersonalID_Value;
        private byte RolID_Value;
        /// <summary>
        /// Minutos is independent of HoraInicio and HoraFin here. Setting the times does not update
        /// it, so a 08:00 to 09:30 slot keeps whatever minute count was assigned rather than 90.
        /// </summary>
        private int Minutos_Value;
        private short AulaID_Value;
        private byte TurnoID_Value;
        private string AliasSeccion_Value;
        /// <summary>
        /// CantidadAlumnos is a short, which limits it to -32768 through 32767.
        /// </summary>
        private short CantidadAlumnos_Value;
        private string NombreModulo_Value;

        /// <summary>
        /// A new instance has zero IDs, zero time spans and null strings, including SeccionID and
        /// AliasSeccion, which are text rather than numbers.
        /// </summary>
        public ENTGetHorarioPersonal_Result() { }

        public int ContadorReg { get => ContadorReg_Value; set => ContadorReg_Value = value; }
        public int HorarioID { get => HorarioID_Value; set => HorarioID_Value = value; }
        public short CarreraID { get => CarreraID_Value; set => CarreraID_Value = value; }
        public string NombreCarrera { get => NombreCarrera_Value; set => NombreCarrera_Value = value; }
        public byte SemestreID { get => SemestreID_Value; set => SemestreID_Value = value; }
        public short MateriaID { get => MateriaID_Value; set => MateriaID_Value = value; }
        public string NombreMateria { get => NombreMateria_Value; set => NombreMateria_Value = value; }
        public string SeccionID { get => SeccionID_Value; set => SeccionID_Value = value; }
        public byte DiaID { get => DiaID_Value; set => DiaID_Value = value; }
        public TimeSpan HoraInicio { get => HoraInicio_Value; set => HoraInicio_Value = value; }
        public TimeSpan HoraFin { get => HoraFin_Value; set => HoraFin_Value = value; }
        public short PeriodoID { get => PeriodoID_Value; set => PeriodoID_Value = value; }
        public int PersonalID { get => PersonalID_Value; set => PersonalID_Value = value; }
        public byte RolID { get => RolID_Value; set => RolID_Value = value; }
        public int Minutos { get => Minutos_Value; set => Minutos_Value = value; }
        public short AulaID { get => AulaID_Value; set => AulaID_Value = value; }
        public byte TurnoID { get => TurnoID_Value; set => TurnoID_Value = value; }
        public string AliasSeccion { get => AliasSeccion_Value; set => AliasSeccion_Value = value; }
        public short CantidadAlumnos { get => CantidadAlumnos_Value; set => CantidadAlumnos_Value = value; }
        public string NombreModulo { get => NombreModulo_Value; set => NombreModulo_Value = value; }
    }
}
