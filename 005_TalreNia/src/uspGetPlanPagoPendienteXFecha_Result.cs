/*
 * Holds one row of values as plain settable properties with no logic of its own. Nullable value
 * types let a missing value stay null instead of becoming 0 or a default date.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public class uspGetPlanPagoPendienteXFecha_Result
    {
        /// <summary>
        /// This is the only non-nullable member. It reads 0 when never set, so 0 cannot be told
        /// apart from an unfilled row.
        /// </summary>
        public int PlanPagoID { get; set; }

        public int? MatriculaID { get; set; }

        public int? CobroID { get; set; }

        public string TipoPagoID { get; set; }

        public short? TasaID { get; set; }

        public int? AlumnoID { get; set; }

        public int? DeclaracionPagoID { get; set; }

        public string CodigoAlumno { get; set; }

        public string NombresCompletosAlumno { get; set; }

        public byte? NroCuota { get; set; }

        public DateTime? FechaVencimiento { get; set; }

        public string DescripcionPago { get; set; }

        public decimal? MontoCuota { get; set; }

        /// <summary>
        /// Nothing here links this value to SaldoCuota or MontoCuota; any arithmetic between them
        /// happens wherever the row is built or read.
        /// </summary>
        public decimal? SaldoAnterior { get; set; }

        public decimal? SaldoCuota { get; set; }

        public string EstadoID { get; set; }

        /// <summary>
        /// A nullable bool has three states: true, false, or null for no value.
        /// </summary>
        public bool? Pagada { get; set; }

        public string Observacion { get; set; }

        public short? TipoDocumentoID { get; set; }

        public string SerieNumeroProgramado { get; set; }

        public string DescriTipoDocumento { get; set; }

    }
}
