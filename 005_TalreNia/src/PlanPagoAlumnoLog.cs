/*
 * Mirrors most PlanPagoAlumno fields as a flat record and adds its own PlanPagoLogID and an
 * AccionID. It has no navigation property and no behaviour.
 */
namespace TalreNia
{
    using System;
    
    public class PlanPagoAlumnoLog
    {
        public int PlanPagoLogID { get; set; }
        /// <summary>
        /// Unlike in PlanPagoAlumno, PlanPagoID here is non-nullable and sits beside the separate
        /// PlanPagoLogID.
        /// </summary>
        public int PlanPagoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<int> CobroID { get; set; }
        public string TipoPagoID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        /// <summary>
        /// PlanPagoAlumno's DeclaracionPagoID, TipoDocumentoID, SerieNumeroProgramado,
        /// FechaImpresion, UsuarioImpresionID and MesID have no counterpart here, so those values
        /// cannot be carried into this record.
        /// </summary>
        public Nullable<byte> NroCuota { get; set; }
        public Nullable<System.DateTime> FechaVencimiento { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<decimal> MontoCuota { get; set; }
        public Nullable<decimal> SaldoAnterior { get; set; }
        public Nullable<decimal> SaldoCuota { get; set; }
        public string EstadoID { get; set; }
        public Nullable<bool> Pagada { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string Observacion { get; set; }
        public string AccionID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
