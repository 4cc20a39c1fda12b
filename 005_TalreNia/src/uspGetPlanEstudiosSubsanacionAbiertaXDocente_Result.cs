/*
 * Holds one row of query output as auto-implemented properties with no logic, validation or
 * cross-field checks. Being partial, the class can be extended in another declaration. Nullable
 * value-type members let an absent value differ from zero or a default date, and string members
 * are null when unset.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPlanEstudiosSubsanacionAbiertaXDocente_Result
    {
        /// <summary>
        /// One of only two non-nullable members, with PlanEstudiosDetalleID; an unset instance
        /// reads 0 here, not null.
        /// </summary>
        public int PlanEstudiosID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        /// <summary>
        /// Byte and short IDs are narrower than int, so a semester number above 255 cannot be
        /// stored in SemestreID.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<short> AulaID { get; set; }
        /// <summary>
        /// Session length is split into hours and minutes that nothing here combines; 1 and 30 mean
        /// 90 minutes only if a caller adds them.
        /// </summary>
        public Nullable<short> HorasSesion { get; set; }
        public Nullable<short> MinutosSesion { get; set; }
        public Nullable<short> HorasSemestre { get; set; }
        public Nullable<short> HorasSemana { get; set; }
        public Nullable<System.DateTime> FechaIniSubsa { get; set; }
        public Nullable<System.DateTime> FechaFinSubsa { get; set; }
        public Nullable<decimal> CreditosMateria { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupoDetalle { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string NombreTurno { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public string TituloModulo { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> AnioPeriodo { get; set; }
        public string NombreDocente { get; set; }
    }
}
