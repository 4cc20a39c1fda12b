/*
 * Plain data holder with no logic: display names, a date with start and end times, and numeric ids
 * that all describe one AgendaDetalleDiaID, each set freely by the code that fills it.
 */
using System;

namespace PeldeZa
{
    public class ENTAgendaInformacion
    {
        public ENTAgendaInformacion()
        {

        }

        public int AgendaDetalleDiaID { get; set; }
        public string DocenteNombre { get; set; }
        public string MateriaNombre { get; set; }
        public string TemaNombre { get; set; }
        public string AulaNombre { get; set; }
        public string TipoTemaNombre { get; set; }
        public string Descripcion { get; set; }
        public byte SesionID { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are time spans kept apart from Fecha, and nothing checks that
        /// HoraFin comes after HoraInicio.
        /// </summary>
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Typed as short here, whereas ENTAgendaDetalleDiaLog stores AulaID as a string.
        /// </summary>
        public short AulaID { get; set; }
        public string DireccionAula { get; set; }
        public string Observaciones { get; set; }
        public byte SemanaID { get; set; }
        public short HorarioAcaID { get; set; }
        public short GrupoFechaID { get; set; }
        public byte DiaID { get; set; }
        public short PlanEstudiosID { get; set; }
        public string EmpresaID { get; set; }
        public short SucursalID { get; set; }
    }
}
