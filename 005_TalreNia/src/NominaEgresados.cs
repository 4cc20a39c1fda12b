/*
 * Holds one header record made of nullable scalar fields, one Carrera reference and a set of
 * NominaEgresadosDetalle rows. Each of those rows points back to it through its NominaEgresadosID
 * and NominaEgresados properties.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class NominaEgresados
    {
        public NominaEgresados()
        {
            // The set starts empty so rows can be added to a new instance without a null check.
            // The class does not override Equals, so the set treats rows as duplicates only when
            // they are the same object.
            this.NominaEgresadosDetalle = new HashSet<NominaEgresadosDetalle>();
        }
    
        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<System.DateTime> FechaEgresado { get; set; }
        public Nullable<short> CantAlumnos { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Carrera Carrera { get; set; }
        public virtual ICollection<NominaEgresadosDetalle> NominaEgresadosDetalle { get; set; }
    }
}
