/*
 * Holds one study plan row tied to a carrera, a periodo, a turno and a section, with date limits,
 * hour, module and student counts, credits and audit fields, and owns its PlanEstudiosDetalle
 * rows. IDs such as CarreraID sit beside the matching Carrera, Periodo and Turno objects, and
 * nothing here keeps each pair in step.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class PlanEstudios
    {
        public PlanEstudios()
        {
            // Starting with an empty set lets callers add details to a new plan without a null
            // check. PlanEstudiosDetalle does not override Equals, so the set drops only a
            // repeated instance, and two separate objects with the same ID are both kept.
            this.PlanEstudiosDetalle = new HashSet<PlanEstudiosDetalle>();
        }
    
        public int PlanEstudiosID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string TipoPlanEstdID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaTopeIns { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        public Nullable<short> CantHoras { get; set; }
        public Nullable<short> CantModulos { get; set; }
        public Nullable<short> CantTiempo { get; set; }
        public string TipoTiempo { get; set; }
        /// <summary>
        /// As a short, this count cannot exceed 32767.
        /// </summary>
        public Nullable<short> CantidadAlumnos { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Carrera Carrera { get; set; }
        public virtual Periodo Periodo { get; set; }
        public virtual Turno Turno { get; set; }
        public virtual ICollection<PlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }
    }
}
