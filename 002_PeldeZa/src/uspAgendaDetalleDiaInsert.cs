/*
 * Single-property result holder; UltimoIDGenerado defaults to 0 when unassigned.
 */
namespace PeldeZa
{
    public class uspAgendaDetalleDiaInsert
    {
        public decimal UltimoIDGenerado { get; set; }
    }
}
