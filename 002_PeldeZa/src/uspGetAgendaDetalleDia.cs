/*
 * Holds one flat record of identifiers, names, dates and times as public get/set properties, with
 * no logic, validation or links to other types, so code that fills or reads it sets and gets each
 * value directly. No member depends on another: nothing keeps FechaInicio before FechaFin or
 * HoraInicio before HoraFin.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetAgendaDetalleDia
    {
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// Byte members such as CantSemanas, SemanaID, CantHoras, SesionID and TurnoID hold only 0
        /// to 255; an explicit cast of a larger int wraps when unchecked, so 300 becomes 44.
        /// </summary>
        public byte CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public byte SemanaID { get; set; }
        /// <summary>
        /// Nullable dates may be null, so readers must check HasValue before using Value.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public byte CantHoras { get; set; }
        public byte SesionID { get; set; }
        public short AulaID { get; set; }
        /// <summary>
        /// String members default to null when not assigned.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        /// <summary>
        /// Non-nullable integer identifiers read as 0 when never set, which looks the same as a
        /// real value of 0.
        /// </summary>
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public int TemaID { get; set; }
        public int AnioID { get; set; }
        public int MesID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombreDocente { get; set; }
        public int PlanEstudiosID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public string TituloCiclo { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public int DocenteIDAlt { get; set; }
        public string NombreDocenteAlt { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        /// <summary>
        /// TimeSpan is not nullable here, so an unset start or end reads as TimeSpan.Zero (00:00)
        /// and cannot be told apart from a real midnight time.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public string Receso { get; set; }
        /// <summary>
        /// Nothing checks that FechaMinimaAgenda is not later than FechaMaximaAgenda, and either
        /// may be null.
        /// </summary>
        public Nullable<System.DateTime> FechaMinimaAgenda { get; set; }
        public Nullable<System.DateTime> FechaMaximaAgenda { get; set; }
    }
}
