/*
 * Records one reported payment by an Alumno: bank, account, method, operation number, amount and
 * the optional tramite, plan or event it covers. Line items sit in DeclaracionPagoDetalle, which
 * links back through DeclaracionPagoID.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    using PeldeZa;
    
    public partial class DeclaracionPago
    {
        /// <summary>
        /// Starts DeclaracionPagoDetalle as an empty HashSet, so lines can be added directly.
        /// </summary>
        public DeclaracionPago()
        {
            this.DeclaracionPagoDetalle = new HashSet<DeclaracionPagoDetalle>();
        }
    
        public int DeclaracionPagoID { get; set; }
        public string TipoDeclaracionID { get; set; }
        public int AlumnoID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public Nullable<int> EventoID { get; set; }
        public short BancoID { get; set; }
        public short CuentaBancariaID { get; set; }
        public byte MetodoPagoID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is default(DateTime) rather than null.
        /// </summary>
        public System.DateTime FechaOperacion { get; set; }
        public string NroOperacion { get; set; }
        /// <summary>
        /// A required decimal that defaults to 0 when unset. Nothing here checks it against the sum
        /// of detail Monto values.
        /// </summary>
        public decimal MontoReportado { get; set; }
        public Nullable<int> IngresoID { get; set; }
        public short CajaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Alumno Alumno { get; set; }
        public virtual ICollection<DeclaracionPagoDetalle> DeclaracionPagoDetalle { get; set; }
    }
}
