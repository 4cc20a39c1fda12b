/*
 * Carries one wider record that pairs schedule keys with descriptive text such as names, addresses
 * and titles, again only as settable auto-properties with no validation. AgendaDetalleDiaID,
 * AgendaID, AgendaDetalleID, PlanEstudiosID and PlanEstudiosDetalleID are plain int here, so they
 * read as 0 when never set rather than null. The remaining value-type members are Nullable, and
 * every string may be null.
 */
using System;

namespace TalreNia
{
    public class uspGetAgendaDetalleDia_Result
    {
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<byte> CantSemanas { get; set; }
        /// <summary>
        /// AgendaDetalleID is int here but Nullable&lt;int&gt; in
        /// uspGetAgendaDetalleDiaXDocente_Result, so code copying from that record into this one
        /// must decide what a null source becomes.
        /// </summary>
        public int AgendaDetalleID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<byte> CantHoras { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public string ConfirmadoSN { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<int> AnioID { get; set; }
        public Nullable<int> MesID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombreDocente { get; set; }
        public int PlanEstudiosID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string TituloCiclo { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        /// <summary>
        /// DocenteIDAlt and NombreDocenteAlt form a second identifier-and-name pair beside
        /// DocenteID and NombreDocente; this class does not tie either pair's values to the other.
        /// </summary>
        public Nullable<int> DocenteIDAlt { get; set; }
        public string NombreDocenteAlt { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string Receso { get; set; }
        /// <summary>
        /// FechaMinimaAgenda and FechaMaximaAgenda are independent nullable dates, and no ordering
        /// between them, or between FechaInicio and FechaFin, is enforced here.
        /// </summary>
        public Nullable<System.DateTime> FechaMinimaAgenda { get; set; }
        public Nullable<System.DateTime> FechaMaximaAgenda { get; set; }
    }
}
