/*
 * Holds one availability record as numeric keys for period, day, subject, topic, person, session
 * and shift, plus a start and end time and the subject name. Every property passes straight
 * through to a private field, so nothing here checks that HoraFin comes after HoraInicio or that
 * the IDs exist.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetHorarioDisponibilidad_Result
    {

        private int DisponibilidadHorarioID_Value;
        private short PeriodoID_Value;
        /// <summary>
        /// Day is kept as a byte, so only 0 to 255 fit, and a wider integer needs an explicit cast
        /// by whoever fills it.
        /// </summary>
        private byte DiaID_Value;
        private short MateriaID_Value;
        private int TemaID_Value;
        private int PersonalID_Value;
        private byte SesionID_Value;
        private TimeSpan HoraInicio_Value;
        private TimeSpan HoraFin_Value;
        private string NombreMateria_Value;
        private byte TurnoID_Value;

        /// <summary>
        /// Until setters are called, every ID reads 0, both times read TimeSpan.Zero and
        /// NombreMateria reads null.
        /// </summary>
        public ENTGetHorarioDisponibilidad_Result() { }
        public int DisponibilidadHorarioID { get => DisponibilidadHorarioID_Value; set => DisponibilidadHorarioID_Value = value; }
        public short PeriodoID { get => PeriodoID_Value; set => PeriodoID_Value = value; }
        public byte DiaID { get => DiaID_Value; set => DiaID_Value = value; }
        public short MateriaID { get => MateriaID_Value; set => MateriaID_Value = value; }
        public int TemaID { get => TemaID_Value; set => TemaID_Value = value; }
        public int PersonalID { get => PersonalID_Value; set => PersonalID_Value = value; }
        public byte SesionID { get => SesionID_Value; set => SesionID_Value = value; }
        public TimeSpan HoraInicio { get => HoraInicio_Value; set => HoraInicio_Value = value; }
        public TimeSpan HoraFin { get => HoraFin_Value; set => HoraFin_Value = value; }
        public string NombreMateria { get => NombreMateria_Value; set => NombreMateria_Value = value; }
        public byte TurnoID { get => TurnoID_Value; set => TurnoID_Value = value; }
    }
}
