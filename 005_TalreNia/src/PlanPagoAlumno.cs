/*
 * Holds one installment row of a student's payment plan as plain settable properties with no logic
 * of its own. The Matricula navigation property sits beside the raw MatriculaID, and nothing in
 * this class keeps the two in step.
 */
namespace TalreNia
{
    using System;
    
    public class PlanPagoAlumno
    {
        /// <summary>
        /// PlanPagoID is the only non-nullable value, so every other field may be null and readers
        /// of MontoCuota, SaldoCuota or Pagada must handle a missing value.
        /// </summary>
        public int PlanPagoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<int> CobroID { get; set; }
        public string TipoPagoID { get; set; }
        public Nullable<short> TasaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<int> DeclaracionPagoID { get; set; }
        /// <summary>
        /// NroCuota is a byte, so the installment number can only run from 0 to 255.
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
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieNumeroProgramado { get; set; }
        public Nullable<System.DateTime> FechaImpresion { get; set; }
        public string UsuarioImpresionID { get; set; }
        public Nullable<byte> MesID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Matricula Matricula { get; set; }
    }
}
