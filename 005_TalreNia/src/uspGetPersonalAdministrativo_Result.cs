/*
 * Holds one row tying a PersonalRolID and PersonalID to an optional RolID, UsuarioID and personal
 * details.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPersonalAdministrativo_Result
    {
        /// <summary>
        /// PersonalRolID and PersonalID are non-nullable ints, so they default to zero rather than
        /// null when unset.
        /// </summary>
        public int PersonalRolID { get; set; }
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public Nullable<short> RolID { get; set; }
        public string NombresPersonal { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string Sexo { get; set; }
    }
}
