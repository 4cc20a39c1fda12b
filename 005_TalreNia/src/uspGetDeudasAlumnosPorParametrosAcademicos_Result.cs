/*
 * Carries a currency code, an optional balance and an optional student identifier.
 */
using System;

namespace TalreNia
{
    public class uspGetDeudasAlumnosPorParametrosAcademicos_Result
    {
        public string MonedaID { get; set; }
        public Nullable<decimal> SaldoDeuda { get; set; }
        public Nullable<int> AlumnoID { get; set; }
    }
}
