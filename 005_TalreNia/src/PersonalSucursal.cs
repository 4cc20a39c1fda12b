/*
 * Plain data record tying a staff entry to a branch between a start and an end date, with creation
 * and last-change audit fields; no property validates or derives anything.
 */
using System;

namespace TalreNia
{
    public class PersonalSucursal
    {
        public int UsuarioSucursalID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaTermino { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// This object is set apart from PersonalID, and nothing in this class keeps the object and
        /// the ID in agreement.
        /// </summary>
        public virtual Personal Personal { get; set; }
    }
}
