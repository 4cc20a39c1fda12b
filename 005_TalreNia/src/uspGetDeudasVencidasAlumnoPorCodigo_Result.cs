/*
 * Carries a payment description, an optional due date, an optional balance and a status string,
 * with no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetDeudasVencidasAlumnoPorCodigo_Result
    {
        public string DescripcionPago { get; set; }
        public Nullable<System.DateTime> FechaVencimiento { get; set; }
        public Nullable<decimal> SaldoCuota { get; set; }
        public string EstadoID { get; set; }
    }
}
