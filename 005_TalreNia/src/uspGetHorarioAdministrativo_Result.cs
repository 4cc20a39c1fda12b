/*
 * Holds one record whose value members are all non-nullable, so an unset instance reads 0 or
 * TimeSpan.Zero rather than null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetHorarioAdministrativo_Result
    {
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
