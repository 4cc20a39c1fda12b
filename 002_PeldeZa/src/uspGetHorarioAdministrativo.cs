/*
 * Holds one person's time block on a given day: identifier, display name and color, plus a
 * TimeSpan start and end, with no logic or validation.
 */
using System;

namespace PeldeZa
{
    public class uspGetHorarioAdministrativo
    {

        public uspGetHorarioAdministrativo() { }

        public int HorarioAdministrativoID { get; set; }

        public int PersonalID { get; set; }

        public string ColorPersona { get; set; }

        public string NombreCompletoDocente { get; set; }

        public byte DiaID { get; set; }

        public string NombreDia { get; set; }

        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

    }
}
