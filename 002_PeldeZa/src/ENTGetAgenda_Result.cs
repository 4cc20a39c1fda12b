/*
 * A plain record of auto-properties with no logic. It holds agenda, period and week fields side by
 * side in one flat object.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetAgenda_Result
    {
        public int AgendaID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public byte CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public byte SemanaID { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so callers must handle a start or end date that
        /// is absent.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public byte CantHoras { get; set; }
        public string NombreSemana { get; set; }
    }
}
