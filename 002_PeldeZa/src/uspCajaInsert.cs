/*
 * Holds IDCaja as a decimal, and the class performs no checks on its value.
 */
namespace PeldeZa
{
    public class uspCajaInsert
    {
        public decimal IDCaja { get; set; }
    }
}
