/*
 * Two plain property bags with no behaviour. PlanPagoAlumno also carries a Matricula reference.
 * PlanPagoAlumnoLog repeats most of its columns and adds its own key and an AccionID. Nothing here
 * copies one into the other, so callers do any mapping between them.
 */
using System;

namespace PeldeZa
{
    public class PlanPagoAlumno
    {
        public int PlanPagoID { get; set; }
        public int MatriculaID { get; set; }
        public int CobroID { get; set; }
        public string TipoPagoID { get; set; }
        public short TasaID { get; set; }
        public int AlumnoID { get; set; }
        public int DeclaracionPagoID { get; set; }
        /// <summary>
        /// Byte limits the instalment number to 0–255.
        /// </summary>
        public Byte NroCuota { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string DescripcionPago { get; set; }
        /// <summary>
        /// Amounts use decimal, so sums of base-10 money values avoid binary rounding.
        /// </summary>
        public decimal MontoCuota { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoCuota { get; set; }
        public string EstadoID { get; set; }
        public bool Pagada { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// User IDs are int in both classes here but string in PlanEstudiosSeccionVirtual and
        /// PlantillaPlanPago, so they need conversion between those types.
        /// </summary>
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public string Observacion { get; set; }
        public short TipoDocumentoID { get; set; }
        public string SerieNumeroProgramado { get; set; }
        /// <summary>
        /// The only nullable date in this class, so it can be left null; the other DateTime fields
        /// cannot, and they default to DateTime.MinValue.
        /// </summary>
        public DateTime? FechaImpresion { get; set; }
        public string UsuarioImpresionID { get; set; }
        public Byte MesID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        /// <summary>
        /// Manera de acceder a la entidad Matricula.
        /// </summary>
        public Matricula Matricula { get; set; }
    } // PlanPagoAlumno
} // PeldeZa

namespace PeldeZa
{
    /// <summary>
    /// Has no DeclaracionPagoID, TipoDocumentoID, SerieNumeroProgramado, FechaImpresion,
    /// UsuarioImpresionID or MesID, so it cannot hold those PlanPagoAlumno values.
    /// </summary>
    public class PlanPagoAlumnoLog
    {
        public int PlanPagoLogID { get; set; }
        public int PlanPagoID { get; set; }
        public int MatriculaID { get; set; }
        public int CobroID { get; set; }
        public string TipoPagoID { get; set; }
        public short TasaID { get; set; }
        public int AlumnoID { get; set; }
        public Byte NroCuota { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string DescripcionPago { get; set; }
        public decimal MontoCuota { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoCuota { get; set; }
        public string EstadoID { get; set; }
        public bool Pagada { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public string Observacion { get; set; }
        public string AccionID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    } // PlanPagoAlumnoLog
} // PeldeZa
