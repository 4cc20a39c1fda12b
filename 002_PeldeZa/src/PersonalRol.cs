/*
 * Links a Personal to a role, by PersonalID and back-reference, with optional start and end dates,
 * a state, and the branch and company it applies to.
 */
#region

using System;

#endregion

namespace PeldeZa
{
    public class PersonalRol
    {
        public PersonalRol()
        {
        }

        public int PersonalRolID { get; set; }
        public int PersonalID { get; set; }
        public short RolID { get; set; }
        public string EstadoID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaTermino { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Personal Personal { get; set; }
    }
}
