/*
 * Holds one assignment of a Personal to a role through nullable PersonalID and RolID. It carries a
 * state, optional start and end dates, and a reference back to the Personal object.
 */
namespace TalreNia
{
    using System;
    
    public partial class PersonalRol
    {
        public int PersonalRolID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<short> RolID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaTermino { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Personal Personal { get; set; }
    }
}
