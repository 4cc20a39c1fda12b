/*
 * Carries one row with the same plan, subject, schedule and period columns as the docente row type
 * above, plus career-type text and an enrolled-student count, but without subject color or docente
 * name. It is a partial class of auto-properties only, so nothing checks that FechaInicio precedes
 * FechaFin or that the IDs match each other.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPlanEstudiosVigentes_Result
    {
        public int PlanEstudiosID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> PensunID { get; set; }
        /// <summary>
        /// Only this and PlanEstudiosID are non-nullable; both default to 0 when unset.
        /// </summary>
        public int PlanEstudiosDetalleID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<short> HorasSesion { get; set; }
        public Nullable<short> MinutosSesion { get; set; }
        public Nullable<short> HorasSemestre { get; set; }
        public Nullable<short> HorasSemana { get; set; }
        /// <summary>
        /// The Subsa dates are independent of FechaInicio and FechaFin; no property ties one pair
        /// to the other.
        /// </summary>
        public Nullable<System.DateTime> FechaIniSubsa { get; set; }
        public Nullable<System.DateTime> FechaFinSubsa { get; set; }
        public Nullable<decimal> CreditosMateria { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupoDetalle { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string DescriTipoCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string NombreTurno { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public string TituloModulo { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        /// <summary>
        /// Nullable, so a null count stays distinct from a genuine count of 0 enrolled students.
        /// </summary>
        public Nullable<int> CantAlumMatriculados { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> AnioPeriodo { get; set; }
    }
}
