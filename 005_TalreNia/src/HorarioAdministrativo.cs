/*
 * Entity row for a per-person, per-day time window with audit fields, linked to Personal through
 * the virtual navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorarioAdministrativo
    {


        public int HorarioAdministrativoID { get; set; }
        public int PersonaID { get; set; }
        /// <summary>
        /// Unlike HorarioAcademico, DiaID and both times are non-nullable, so an unset instance
        /// holds 0 and TimeSpan.Zero rather than null.
        /// </summary>
        public byte DiaID { get; set; }
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public int UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Personal Personal { get; set; }

    }
}
