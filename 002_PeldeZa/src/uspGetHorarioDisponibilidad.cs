/*
 * Holds one availability slot: period, day, subject, topic, person and session keys, a TimeSpan
 * start and end, and the subject name, all as plain properties without validation.
 */
using System;

namespace PeldeZa
{
    public class uspGetHorarioDisponibilidad
    {

        public uspGetHorarioDisponibilidad() { }

        public int DisponibilidadHorarioID { get; set; }

        public short PeriodoID { get; set; }

        public byte DiaID { get; set; }

        public short MateriaID { get; set; }

        public int TemaID { get; set; }

        public int PersonalID { get; set; }

        public byte SesionID { get; set; }

        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

        public string NombreMateria { get; set; }

        public byte TurnoID { get; set; }

    }
}
