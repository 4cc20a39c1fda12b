/*
 * Describes one payment line for a student: its description, due date, remaining balance and a
 * status code, all stored without validation.
 */
using System;

namespace PeldeZa
{
    public class ENTGetDeudasVencidasAlumnoPorCodigo_Result
    {
        public ENTGetDeudasVencidasAlumnoPorCodigo_Result() { }

        public string DescripcionPago { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public decimal SaldoCuota { get; set; }
        public string EstadoID { get; set; }
    }
}
