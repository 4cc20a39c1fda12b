/*
 * Plain data record for one pay amount of a staff entry, keyed by role, pay type and condition
 * codes; values are stored as given, with no checks.
 */
using System;

namespace TalreNia
{
    public class PersonalSueldo
    {
        public int PersonalSueldoID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<byte> RolID { get; set; }
        public string TipoSueldoID { get; set; }
        public string TipoCondicionID { get; set; }
        /// <summary>
        /// Null means no amount was set, which is not the same as a zero amount.
        /// </summary>
        public Nullable<decimal> MontoSueldo { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Personal Personal { get; set; }
    }
}
