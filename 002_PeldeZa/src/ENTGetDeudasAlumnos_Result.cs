/*
 * Pairs a student ID with an outstanding balance and its currency code, using the same three
 * properties as the parameter-filtered variant.
 */
namespace PeldeZa
{
    public class ENTGetDeudasAlumnos_Result
    {
        public ENTGetDeudasAlumnos_Result() { }

        public string MonedaID { get; set; }
        public decimal SaldoDeuda { get; set; }
        public int AlumnoID { get; set; }
    }
}
