/*
 * Holds one wide row of values as settable properties with no behavior. It has thirty-five members
 * in total.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public class uspGetPlanPagoXIDMultiple_Result
    {
        /// <summary>
        /// This is the only non-nullable property, so an unset instance reads 0 here and null in
        /// every nullable member.
        /// </summary>
        public int PlanPagoID { get; set; }

        public int? MatriculaID { get; set; }

        public int? CobroID { get; set; }

        public string TipoPagoID { get; set; }

        public short? TasaID { get; set; }

        public int? AlumnoID { get; set; }

        public int? DeclaracionPagoID { get; set; }

        public byte? NroCuota { get; set; }

        public DateTime? FechaVencimiento { get; set; }

        public string DescripcionPago { get; set; }

        public decimal? MontoCuota { get; set; }

        public decimal? SaldoAnterior { get; set; }

        public decimal? SaldoCuota { get; set; }

        public string EstadoID { get; set; }

        /// <summary>
        /// Null here is a third state, separate from false, and readers must handle it on its own.
        /// </summary>
        public bool? Pagada { get; set; }

        public string Observacion { get; set; }

        public short? TipoDocumentoID { get; set; }

        public string SerieNumeroProgramado { get; set; }

        /// <summary>
        /// From here to the end are seventeen more properties. The eighteen above match
        /// uspGetPlanPagoPendienteXFecha_Result in name and type, but the two classes share no base
        /// type, so copying between them is done by hand.
        /// </summary>
        public byte? MesID { get; set; }

        public short? SucursalID { get; set; }

        public string EmpresaID { get; set; }

        public short? PeriodoID { get; set; }

        public short? CarreraID { get; set; }

        public byte? SemestreID { get; set; }

        public byte? TurnoID { get; set; }

        public string SeccionID { get; set; }

        public string EstadoMatriculaID { get; set; }

        public string NombreCarrera { get; set; }

        public string TipoCarreraID { get; set; }

        public string DecriTipoCarrera { get; set; }

        public string NombrePeriodo { get; set; }

        public string AliasSeccion { get; set; }

        /// <summary>
        /// PensunID and PlanCurricularID are both short?, limited to -32768 to 32767, or null.
        /// </summary>
        public short? PensunID { get; set; }

        public short? PlanCurricularID { get; set; }

        public string TituloCiclo { get; set; }

    }
}
