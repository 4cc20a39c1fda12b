/*
 * Holds one agenda row as settable properties with no logic. AgendaID and AgendaDetalleID are
 * plain ints that read 0 until set, and every other member may be null.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAgenda_Result
    {
        public int AgendaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// CantSemanas, SemanaID and CantHoras are nullable bytes, so each holds 0 to 255 or null.
        /// </summary>
        public Nullable<byte> CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<byte> CantHoras { get; set; }
        public string NombreSemana { get; set; }
    }
}
