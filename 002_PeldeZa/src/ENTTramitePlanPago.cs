/*
 * Stores one payment-plan change tied to a tramite. It pairs the amount fields with their affected
 * month, date ranges, and the ...Ant/...Nue turno and seccion values, plus status and audit
 * fields. Every property passes straight through to its field with no arithmetic, validation or
 * cross-field rule. Any relationship between the amounts, dates or paired fields must be kept by
 * the code that fills the object. Unset value fields read as 0 or DateTime.MinValue, while the
 * four optional dates read null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    public class ENTTramitePlanPago
    {
        #region "Definicion de Campo"
        private System.Int32 _PlanPagoTramiteID;
        private System.Int32 _PlanPagoID;
        private System.Int32 _TramiteID;
        /// <summary>
        /// TipoPromedioID is an Int16, while the other IDs here are Int32. An unset value reads 0.
        /// </summary>
        private System.Int16 _TipoPromedioID;
        /// <summary>
        /// These Decimal amounts avoid binary floating-point rounding, but nothing links them. For
        /// example, setting MontoOriginal to 500 and MontoDscto to 50 leaves MontoNuevo and
        /// SaldoNuevo at 0 until the caller assigns them.
        /// </summary>
        private System.Decimal _MontoOriginal;
        private System.Decimal _MontoDscto;
        private System.Decimal _MontoNuevo;
        private System.Decimal _SaldoNuevo;
        /// <summary>
        /// MesID is a Byte, so it holds only 0 to 255. The type does not restrict it to any
        /// narrower month range.
        /// </summary>
        private System.Byte _MesID;
        /// <summary>
        /// All four dates are Nullable&lt;DateTime&gt;, so "no date" reads as null rather than
        /// DateTime.MinValue. Nothing checks that FechaDesde precedes FechaHasta, or that
        /// FechaNueva differs from FechaAnterior.
        /// </summary>
        private System.Nullable<System.DateTime> _FechaAnterior;
        private System.Nullable<System.DateTime> _FechaNueva;
        private System.Nullable<System.DateTime> _FechaDesde;
        private System.Nullable<System.DateTime> _FechaHasta;
        private System.Int32 _MatriculaID;
        /// <summary>
        /// Each ...Ant/...Nue pair is two independent fields, so setting one never updates the
        /// other. The turno values are Bytes, defaulting to 0, and the seccion values are strings,
        /// defaulting to null.
        /// </summary>
        private System.Byte _TurnoIDAnt;
        private System.Byte _TurnoIDNue;
        private System.String _SeccionIDAnt;
        private System.String _SeccionIDNue;
        /// <summary>
        /// MotivoRetiroID and EstadoPlanPagoID are unchecked string codes, and any value including
        /// null is stored.
        /// </summary>
        private System.String _MotivoRetiroID;
        private System.String _EstadoPlanPagoID;
        /// <summary>
        /// The audit dates are ordinary settable values and are not stamped automatically. The
        /// audit user IDs are Int32 here.
        /// </summary>
        private System.DateTime _FechaAlta;
        private System.DateTime _FechaUltMod;
        private System.Int32 _UsuarioAltaID;
        private System.Int32 _UsuarioModID;
        private System.Int16 _SucursalID;
        private System.String _EmpresaID;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 PlanPagoTramiteID
        {
            get { return _PlanPagoTramiteID; }
            set { _PlanPagoTramiteID = value; }
        }
        public System.Int32 PlanPagoID
        {
            get { return _PlanPagoID; }
            set { _PlanPagoID = value; }
        }
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.Int16 TipoPromedioID
        {
            get { return _TipoPromedioID; }
            set { _TipoPromedioID = value; }
        }
        public System.Decimal MontoOriginal
        {
            get { return _MontoOriginal; }
            set { _MontoOriginal = value; }
        }
        public System.Decimal MontoDscto
        {
            get { return _MontoDscto; }
            set { _MontoDscto = value; }
        }
        public System.Decimal MontoNuevo
        {
            get { return _MontoNuevo; }
            set { _MontoNuevo = value; }
        }
        public System.Decimal SaldoNuevo
        {
            get { return _SaldoNuevo; }
            set { _SaldoNuevo = value; }
        }
        public System.Byte MesID
        {
            get { return _MesID; }
            set { _MesID = value; }
        }
        public System.Nullable<System.DateTime> FechaAnterior
        {
            get { return _FechaAnterior; }
            set { _FechaAnterior = value; }
        }
        public System.Nullable<System.DateTime> FechaNueva
        {
            get { return _FechaNueva; }
            set { _FechaNueva = value; }
        }
        public System.Nullable<System.DateTime> FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }
        public System.Nullable<System.DateTime> FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }
        public System.Int32 MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        public System.Byte TurnoIDAnt
        {
            get { return _TurnoIDAnt; }
            set { _TurnoIDAnt = value; }
        }
        public System.Byte TurnoIDNue
        {
            get { return _TurnoIDNue; }
            set { _TurnoIDNue = value; }
        }
        public System.String SeccionIDAnt
        {
            get { return _SeccionIDAnt; }
            set { _SeccionIDAnt = value; }
        }
        public System.String SeccionIDNue
        {
            get { return _SeccionIDNue; }
            set { _SeccionIDNue = value; }
        }
        public System.String MotivoRetiroID
        {
            get { return _MotivoRetiroID; }
            set { _MotivoRetiroID = value; }
        }
        public System.String EstadoPlanPagoID
        {
            get { return _EstadoPlanPagoID; }
            set { _EstadoPlanPagoID = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public System.Int32 UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public System.Int32 UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public System.Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public System.String EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion

        /// <summary>
        /// Nothing is initialised, so every amount starts at 0m and every nullable date starts
        /// null.
        /// </summary>
        public ENTTramitePlanPago()
        {
        }
    }
}
