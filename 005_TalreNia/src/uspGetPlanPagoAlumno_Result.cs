/*
 * Holds one row of values as settable properties with no behavior, so the code that fills it and
 * the code that reads it depend only on these names and types.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public class uspGetPlanPagoAlumno_Result
    {
        /// <summary>
        /// This is the only property that cannot be null. If it is never assigned it reads 0; every
        /// other value-type property here reads null instead.
        /// </summary>
        public int PlanPagoID { get; set; }

        public int? MatriculaID { get; set; }

        public short? TasaID { get; set; }

        public string TipoPagoID { get; set; }

        public string DescripcionPago { get; set; }

        public int? AlumnoID { get; set; }

        public int? DeclaracionPagoID { get; set; }

        /// <summary>
        /// A byte holds only 0 to 255, so a larger count cannot be stored here.
        /// </summary>
        public byte? NroCuota { get; set; }

        public DateTime? FechaVencimiento { get; set; }

        public decimal? MontoCuota { get; set; }

        public decimal? SaldoCuota { get; set; }

        public string EstadoID { get; set; }

        public string Observacion { get; set; }

        public byte? MesID { get; set; }

        public string NombreMes { get; set; }

    }
}
