/*
 * Holds one availability line with period and subject keys, names, the day as text, a TimeSpan
 * start and end, and a free-text schedule description, with no logic.
 */
using System;

namespace PeldeZa
{
    public class uspGetHorarioDisponibilidadXDocenteID
    {

        public uspGetHorarioDisponibilidadXDocenteID() { }

        public short PeriodoID { get; set; }

        public short MateriaID { get; set; }

        public string NombreMateria { get; set; }

        public string Personal { get; set; }

        public string Dia { get; set; }

        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

        public string DescripcionHorario { get; set; }

    }
}
