/*
 * Holds one row of PeriodoID data: name, year, a start and end date, state codes and several
 * settings stored as nullable bytes and bools.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPeriodos_Result
    {
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> AnioPeriodo { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        /// <summary>
        /// XDefecto and ConsiderarAsistencias are Nullable&lt;bool&gt;, so they have three states,
        /// and null is not the same as false.
        /// </summary>
        public Nullable<bool> XDefecto { get; set; }
        public string EstadoID { get; set; }
        public string TipoNotaRec { get; set; }
        /// <summary>
        /// UnidadRecuperacion and TardanzasXFaltas are nullable bytes, limited to 0 through 255.
        /// </summary>
        public Nullable<byte> UnidadRecuperacion { get; set; }
        public Nullable<byte> TardanzasXFaltas { get; set; }
        public string DescriEstado { get; set; }
        public Nullable<bool> ConsiderarAsistencias { get; set; }
    }
}
