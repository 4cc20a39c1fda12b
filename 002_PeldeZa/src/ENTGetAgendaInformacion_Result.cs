/*
 * Holds one schedule entry joined with the names of its period, teacher, subject, topic, room,
 * program and shift. It exposes only settable auto-properties with no logic, so each value stays
 * exactly as the caller assigned it.
 */
using PeldeZa;
using System;

namespace PeldeZa
{
    public class ENTGetAgendaInformacion_Result
    {
        public int AgendaDetalleID { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemanaID { get; set; }
        public byte SesionID { get; set; }
        public short AulaID { get; set; }
        public short MateriaID { get; set; }
        public int TemaID { get; set; }
        public string TipoTemaID { get; set; }
        public int DocenteID { get; set; }
        /// <summary>
        /// Fecha, FechaInicio and FechaFin are nullable and can be null. The non-nullable
        /// HoraInicio and HoraFin below fall back to 00:00:00.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreDocente { get; set; }
        public string NombreMateria { get; set; }
        public string NombreTema { get; set; }
        public string NombreAula { get; set; }
        public string DireccionAula { get; set; }
        public byte CantSemanas { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public byte CantHoras { get; set; }
        /// <summary>
        /// PlanEstudiosID is int, matching ENTGetAgendaDetalleDia_Result but wider than the short
        /// used in ENTGetAgendaDetalleDiaXDocente_Result.
        /// </summary>
        public int PlanEstudiosID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public string NombreCarrera { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        /// <summary>
        /// Receso is an unchecked string that starts as null, like the other text fields here.
        /// </summary>
        public string Receso { get; set; }
    }
}
