/*
 * Holds UltimoIDAlmacen as a decimal, which reads 0 until something assigns it.
 */
namespace PeldeZa
{
    public class uspAlmacenInsert
    {
        public decimal UltimoIDAlmacen { get; set; }
    }
}
