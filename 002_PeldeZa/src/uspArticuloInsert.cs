/*
 * Result holder whose one decimal property, UltimoIDArticulo, defaults to zero.
 */
namespace PeldeZa
{
    public class uspArticuloInsert
    {
        public decimal UltimoIDArticulo { get; set; }
    }
}
