/*
 * Entity row assigning a ColorID string to a DocenteID within a PeriodoID, with audit fields and
 * virtual navigation properties to Periodo and Personal.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorarioDisponibilidadColor
    {
        public int HorarioDisponibilidadColorID { get; set; }
        public short PeriodoID { get; set; }
        /// <summary>
        /// PeriodoID and DocenteID are non-nullable, so every row carries both; a new instance
        /// holds 0 for each until set.
        /// </summary>
        public int DocenteID { get; set; }
        public string ColorID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Periodo Periodo { get; set; }
        public virtual Personal Personal { get; set; }
    }
}
