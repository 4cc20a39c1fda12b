using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace TalreNia
{
    public partial class Rol
    {
        public Rol()
        {
            this.Permisos = new HashSet<Permisos>();
        }

        public short RolID { get; set; }
        public string NombreRol { get; set; }
        public Nullable<bool> ModLic { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaInhabilitacion { get; set; }
        public Nullable<System.DateTime> FechaEliminacion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<Permisos> Permisos { get; set; }
    }
}
