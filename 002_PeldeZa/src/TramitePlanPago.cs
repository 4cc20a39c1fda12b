/*
 * Plain data holder with no logic: every member is an auto-implemented property, so nothing checks
 * that the amounts, dates or IDs agree with each other.
 */
using System;

namespace PeldeZa
{
    public class TramitePlanPago
    {

        public int PlanPagoTramiteID { get; set; }
        public int PlanPagoID { get; set; }
        public int TramiteID { get; set; }
        public short TipoPromedioID { get; set; }
        public decimal MontoOriginal { get; set; }
        public decimal MontoDscto { get; set; }
        public decimal MontoNuevo { get; set; }
        public decimal SaldoNuevo { get; set; }
        public byte MesID { get; set; }
        /// <summary>
        /// These four dates are nullable, so an unset date stays null rather than reading as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? FechaAnterior { get; set; }
        public DateTime? FechaNueva { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public int MatriculaID { get; set; }
        /// <summary>
        /// The paired Ant/Nue properties keep a prior and a new value side by side, and the class
        /// never compares them.
        /// </summary>
        public byte TurnoIDAnt { get; set; }
        public byte TurnoIDNue { get; set; }
        public string SeccionIDAnt { get; set; }
        public string SeccionIDNue { get; set; } 
         public string MotivoRetiroID { get; set; }
        public string EstadoPlanPagoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
