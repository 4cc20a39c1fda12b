/*
 * Holds a single decimal UltimoIDGenerado; callers that need an int key must cast it.
 */
namespace PeldeZa
{
    public class uspAgendaDetalleDiaCopiarPegar
    {
        public decimal UltimoIDGenerado { get; set; }
    }
}
