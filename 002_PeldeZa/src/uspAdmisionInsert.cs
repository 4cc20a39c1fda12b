/*
 * Result shape with one decimal property, UltimoIDGenerado, and no behavior.
 */
namespace PeldeZa
{
    public class uspAdmisionInsert
    {
        public decimal UltimoIDGenerado { get; set; }
    }
}
