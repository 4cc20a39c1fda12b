/*
 * Carries one flat row of data as public settable properties with no logic, pairing identifiers
 * with their display names and adding counts and dates.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class uspGetCriterioNotasFechaCarga_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        /// <summary>
        /// SeccionID and TipoCriterioID are strings, unlike the other identifiers here, which are
        /// numeric.
        /// </summary>
        public string SeccionID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        /// <summary>
        /// CriterioID is the only value-type property that is not Nullable, so it always holds a
        /// number and is 0 when never set.
        /// </summary>
        public int CriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        public string DescriTipoCriterio { get; set; }
        public string TipoCriterioID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombreDocente { get; set; }
        /// <summary>
        /// Both counts are Nullable&lt;int&gt;, so arithmetic on them yields null when either side
        /// is null; for example 10 minus null gives null, not 10.
        /// </summary>
        public Nullable<int> CantNotasACargar { get; set; }
        public Nullable<int> CantNotasCargadas { get; set; }
        /// <summary>
        /// Each of the three dates may be absent, so callers must check HasValue before reading
        /// Value.
        /// </summary>
        public Nullable<System.DateTime> FechaIniPlanEstudio { get; set; }
        public Nullable<System.DateTime> FechaFinPlanEstudio { get; set; }
        public Nullable<System.DateTime> FechaUltimaCarga { get; set; }
        public string AliasSeccion { get; set; }
        public string NombreModulo { get; set; }
    }
}
