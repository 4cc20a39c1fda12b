/*
 * Holds one record that links a PlanPagoID and a TramiteID to paired before-and-after values:
 * MontoOriginal, MontoDscto, MontoNuevo and SaldoNuevo, FechaAnterior and FechaNueva, and old and
 * new turno and seccion ids, plus creation and last-change stamps. It is a plain property bag with
 * no behaviour, so nothing checks that the amounts agree with each other or that FechaDesde comes
 * before FechaHasta.
 */
namespace TalreNia
{
    using System;
    
    public class TramitePlanPago
    {
        /// <summary>
        /// This is the only non-nullable key here, so a fresh instance reads 0 for it while every
        /// other value-type property starts as null.
        /// </summary>
        public int PlanPagoTramiteID { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<short> TipoPromedioID { get; set; }
        public Nullable<decimal> MontoOriginal { get; set; }
        public Nullable<decimal> MontoDscto { get; set; }
        public Nullable<decimal> MontoNuevo { get; set; }
        public Nullable<decimal> SaldoNuevo { get; set; }
        public Nullable<byte> MesID { get; set; }
        public Nullable<System.DateTime> FechaAnterior { get; set; }
        public Nullable<System.DateTime> FechaNueva { get; set; }
        public Nullable<System.DateTime> FechaDesde { get; set; }
        public Nullable<System.DateTime> FechaHasta { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public Nullable<byte> TurnoIDAnt { get; set; }
        public Nullable<byte> TurnoIDNue { get; set; }
        public string SeccionIDAnt { get; set; }
        public string SeccionIDNue { get; set; }
        public string MotivoRetiroID { get; set; }
        public string EstadoPlanPagoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
