/*
 * Holds one payment-plan installment row as plain properties with no logic; only PlanPagoID is
 * non-nullable.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPlanPagoAlumnoSinMatricula_Result
    {
        public int PlanPagoID { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no MatriculaID at all.
        /// </summary>
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public string TipoPagoID { get; set; }
        public Nullable<int> DeclaracionPagoID { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<byte> NroCuota { get; set; }
        public Nullable<System.DateTime> FechaVencimiento { get; set; }
        public Nullable<decimal> MontoCuota { get; set; }
        /// <summary>
        /// Nothing here keeps SaldoCuota within MontoCuota; both are independent nullable decimals.
        /// </summary>
        public Nullable<decimal> SaldoCuota { get; set; }
        public string EstadoID { get; set; }
        public string Observacion { get; set; }
    }
}
