/*
 * Holds one result row of plan-level fields such as dates, counts and sizes, as plain properties
 * with no behavior; only PlanEstudiosID is non-nullable and defaults to 0.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPlanEstudiosXParametros_Result
    {
        public int PlanEstudiosID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string TipoPlanEstdID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaTopeIns { get; set; }
        public Nullable<short> CantHoras { get; set; }
        public Nullable<short> CantModulos { get; set; }
        /// <summary>
        /// CantTiempo is a bare number whose unit text sits in TipoTiempo; nothing here converts or
        /// validates the pair.
        /// </summary>
        public Nullable<short> CantTiempo { get; set; }
        public string TipoTiempo { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> CantidadAlumnos { get; set; }
        public string AliasSeccion { get; set; }
    }
}
