/*
 * Wide, flat set of public auto-properties with no methods, carrying many related values side by
 * side in one object. Nullable members tell an absent value apart from zero, while the string
 * members accept any text and have no length or format checks.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAgendaDetalleDiaDocente_Result
    {
        /// <summary>
        /// AgendaDetalleDiaID, AgendaDetalleID, PlanEstudiosID and PlanEstudiosDetalleID are the
        /// only non-nullable members, so they default to 0 when unset.
        /// </summary>
        public int AgendaDetalleDiaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<byte> CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<byte> CantHoras { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<short> AulaID { get; set; }
        /// <summary>
        /// ConfirmadoSN is a string rather than a bool, so any text value can be stored.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        public string ColorAula { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        /// <summary>
        /// AnioID, MesID and DiaID are separate nullable ints alongside Fecha, and nothing keeps
        /// them consistent with it.
        /// </summary>
        public Nullable<int> AnioID { get; set; }
        public Nullable<int> MesID { get; set; }
        public Nullable<int> DiaID { get; set; }
        public string NombreDia { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombreDocente { get; set; }
        public int PlanEstudiosID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string TituloCiclo { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        /// <summary>
        /// DocenteIDAlt and NombreDocenteAlt form a second ID/name pair parallel to DocenteID and
        /// NombreDocente, each set independently.
        /// </summary>
        public Nullable<int> DocenteIDAlt { get; set; }
        public string NombreDocenteAlt { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        /// <summary>
        /// Receso is a string, while HoraInicio and HoraFin are TimeSpan values.
        /// </summary>
        public string Receso { get; set; }
        /// <summary>
        /// FechaMinimaAgenda and FechaMaximaAgenda are independent nullable dates, and no ordering
        /// between them is enforced.
        /// </summary>
        public Nullable<System.DateTime> FechaMinimaAgenda { get; set; }
        public Nullable<System.DateTime> FechaMaximaAgenda { get; set; }
    }
}
