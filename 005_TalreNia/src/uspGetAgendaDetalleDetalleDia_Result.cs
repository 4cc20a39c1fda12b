/*
 * Mutable data holder made only of auto-properties, with no logic or validation; callers set and
 * read members directly, and nothing checks that related values agree.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAgendaDetalleDetalleDia_Result
    {
        /// <summary>
        /// AgendaID, AgendaDetalleDiaID and AgendaDetalleID are non-nullable ints, so they read 0
        /// when never assigned.
        /// </summary>
        public int AgendaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; limits CantSemanas and SemanaID to null or 0–255.
        /// </summary>
        public Nullable<byte> CantSemanas { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<int> TemaID { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public int AgendaDetalleID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// Times of day are TimeSpan values kept apart from the DateTime members, and nothing here
        /// requires HoraInicio to come before HoraFin.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public Nullable<short> AulaID { get; set; }
        public string NombreAula { get; set; }
    }
}
