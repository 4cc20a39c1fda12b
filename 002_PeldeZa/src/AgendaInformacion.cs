/*
 * Combines one daily session key, AgendaDetalleDiaID, with teacher, subject, topic, topic-type and
 * room names and the room address. It also holds the date, times, session, week, reference and
 * notes. It has no logic and no audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class AgendaInformacion
    {
        public AgendaInformacion() { }
        // -------------------------- Normales ------------------------------------------//
        public Int32 AgendaDetalleDiaID { get; set; }
        public String DocenteNombre { get; set; }
        public String MateriaNombre { get; set; }
        public String TemaNombre { get; set; }
        public String AulaNombre { get; set; }
        public String TipoTemaNombre { get; set; }
        public String Descripcion { get; set; }
        public Byte SesionID { get; set; }
        /// <summary>
        /// Unlike AgendaDetalleDia.Fecha, this date is not nullable, so an unset instance holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public String Observaciones { get; set; }
        public String DireccionAula { get; set; }
        public Int16 AulaID { get; set; }
        public String Referencia { get; set; }
        public Byte SemanaID { get; set; }
    }
}
