/*
 * Holds one scheduled-day record with its plan, week, session, room, teacher, date and time fields
 * as settable auto-properties. Only the first identifier is non-nullable, so it reads 0 when unset
 * while every other value type reads null.
 */
using System;

namespace TalreNia
{
    public class uspGetValidarDuplicidadFechaAulaSesion_Result
    {

        public int AgendaDetalleDiaID { get; set; }
        public Nullable<int> AgendaDetalleID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// Times are TimeSpan values separate from Fecha, so one full moment needs the date plus
        /// the span.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        /// <summary>
        /// Kept as a string, not a bool, and this class sets no limit on its contents.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public Nullable<short> PlanEstudiosID { get; set; }
    }
}
