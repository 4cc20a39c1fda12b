/*
 * Result holder whose only property, UltimoDetalleIDGenerado, is a decimal defaulting to 0.
 */
namespace PeldeZa
{
    public class uspAgendaDetalleInsert
    {
        public decimal UltimoDetalleIDGenerado { get; set; }
    }
}
