/*
 * Declares one data class of public auto-properties with no logic. HoraInicio and HoraFin are
 * TimeSpan values with no ordering check, and Personal stays null until calling code assigns it,
 * whatever PersonaID holds.
 */
using System;

namespace PeldeZa
{
    public class HorarioAdministrativo
    {
        public int HorarioAdministrativoID { get; set; }

        public int PersonaID { get; set; }

        public byte DiaID { get; set; }

        public TimeSpan HoraInicio { get; set; }

        public TimeSpan HoraFin { get; set; }

        public int UsuarioAltaID { get; set; }

        public int UsuarioModID { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        public Personal Personal { get; set; }
    }
}
