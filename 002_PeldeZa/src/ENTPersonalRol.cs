/*
 * Links one staff member, by PersonalID, to a role, by RolID, in a branch and company, with a
 * state and optional start and end dates.
 */
using System;

namespace PeldeZa
{
    public class ENTPersonalRol
    {
        public ENTPersonalRol()
        {
        }

        public Int32 PersonalRolID { get; set; }
        public Int32 PersonalID { get; set; }
        public Int16 RolID { get; set; }
        public String EstadoID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaTermino { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
    }
}
