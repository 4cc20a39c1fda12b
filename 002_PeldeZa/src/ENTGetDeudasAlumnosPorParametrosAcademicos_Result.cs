/*
 * Pairs a student ID with an outstanding balance and its currency code, all as plain settable
 * properties.
 */
namespace PeldeZa
{
    public class ENTGetDeudasAlumnosPorParametrosAcademicos_Result
    {
        public ENTGetDeudasAlumnosPorParametrosAcademicos_Result() { }

        public string MonedaID { get; set; }
        public decimal SaldoDeuda { get; set; }
        public int AlumnoID { get; set; }
    }
}
