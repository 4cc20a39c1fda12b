/*
 * Describes one insurance policy record and the PolizaAlumno entries under it; the constructor
 * gives that collection an empty HashSet so entries can be added without a null check.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class PolizaSeguro
    {
        public PolizaSeguro()
        {
            // PolizaAlumno overrides neither Equals nor GetHashCode, so the set only drops repeats
            // of the same instance.
            this.PolizaAlumno = new HashSet<PolizaAlumno>();
        }
    
        public short PolizaID { get; set; }
        public string AseguradoraID { get; set; }
        public string NroPoliza { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<PolizaAlumno> PolizaAlumno { get; set; }
    }
}
