/*
 * Holds a flat set of payment-declaration values together with student name, bank account,
 * payment-plan, procedure, cash-desk and event fields, all as public read-write properties. The
 * class has no behaviour of its own: nothing validates, computes or links the values, so callers
 * fill and read each property directly.
 */
using System;

namespace TalreNia
{
    public class uspGetDeclaracionPago_Result
    {
        public int DeclaracionPagoID { get; set; }
        public int AlumnoID { get; set; }
        public string TipoDeclaracionID { get; set; }
        public short BancoID { get; set; }
        public short CuentaBancariaID { get; set; }
        public byte MetodoPagoID { get; set; }
        /// <summary>
        /// FechaOperacion is a non-nullable DateTime, so an instance where it was never set reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaOperacion { get; set; }
        public decimal MontoReportado { get; set; }
        public string NroOperacion { get; set; }
        /// <summary>
        /// IngresoID is nullable while CajaID next to it is a plain short, so readers must check
        /// HasValue before using Value here, whereas an unset CajaID simply reads 0.
        /// </summary>
        public Nullable<int> IngresoID { get; set; }
        public short CajaID { get; set; }
        public string EstadoIDDeclaracion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombreFondo { get; set; }
        public string CtaCte { get; set; }
        /// <summary>
        /// From here to the end every property is either nullable or a string, so any of them may
        /// be absent in a given instance and consumers must handle null for each one.
        /// </summary>
        public Nullable<int> PlanPagoID { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<decimal> SaldoCuota { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> RecursoID { get; set; }
        public Nullable<int> DeclaracionPagoDetallePlanPagoID { get; set; }
        public string DescripcionPago { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public string DeclaracionPagoDetalleEstadoID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public string MotivoID { get; set; }
        public string ObservacionGeneral { get; set; }
        public string Observacion { get; set; }
        public string DescriMotivoTramite { get; set; }
        public string EstadoTramiteID { get; set; }
        public string AprobadoDenegado { get; set; }
        public string NombreCaja { get; set; }
        public Nullable<int> EventoID { get; set; }
        public string TituloEvento { get; set; }
    }
}
