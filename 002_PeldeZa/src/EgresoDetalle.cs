/*
 * Carries one line of an Egreso: ConceptoID, CuentaID, NroCuota, description, Cantidad,
 * MonAPagarPrecio, MontoPagado, tax and discount values, an IngresoDetalleID, branch and company,
 * plus a reference back to its Egreso header. Values are stored as given, and the class computes
 * nothing from quantity, price or discount.
 */
using System;

namespace PeldeZa
{
    #region Clase EgresoDetalle
    public class EgresoDetalle
    {
        #region "Propiedades privadas"
        private int _EgresoDetalleID;
        /// <summary>
        /// EgresoID is a plain int kept apart from the Egreso reference below; setting one does not
        /// update the other.
        /// </summary>
        private int _EgresoID;
        private int _PlanPagoID;
        private string _ConceptoID;
        private Int16 _CuentaID;
        /// <summary>
        /// NroCuota is a byte, so it ranges over 0..255.
        /// </summary>
        private byte _NroCuota;
        private string _Descripcion;
        /// <summary>
        /// Cantidad is an Int16 and is not multiplied by MonAPagarPrecio anywhere in this class.
        /// </summary>
        private Int16 _Cantidad;
        private decimal _MontoIgv;
        private decimal _MonAPagarPrecio;
        private decimal _MontoPagado;
        private bool _ExonIgv;
        private decimal _MontoExonerado;
        private decimal _BaseImponible;
        /// <summary>
        /// PorDscto is an Int16 with no range check, so values above 100 or below 0 are stored as
        /// given.
        /// </summary>
        private Int16 _PorDscto;
        private int _IngresoDetalleID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Back-reference to the header; adding this line to Egreso.EgresoDetalle does not set it,
        /// so the caller sets both sides when navigation both ways is needed, which makes header
        /// and line refer to each other in a cycle.
        /// </summary>
        private Egreso _Egreso;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public int EgresoDetalleID
        {
            get { return _EgresoDetalleID; }
            set { _EgresoDetalleID = value; }
        }
        public int EgresoID
        {
            get { return _EgresoID; }
            set { _EgresoID = value; }
        }
        public int PlanPagoID
        {
            get { return _PlanPagoID; }
            set { _PlanPagoID = value; }
        }
        public string ConceptoID
        {
            get { return _ConceptoID; }
            set { _ConceptoID = value; }
        }
        public Int16 CuentaID
        {
            get { return _CuentaID; }
            set { _CuentaID = value; }
        }
        public byte NroCuota
        {
            get { return _NroCuota; }
            set { _NroCuota = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public Int16 Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        public decimal MontoIgv
        {
            get { return _MontoIgv; }
            set { _MontoIgv = value; }
        }
        public decimal MonAPagarPrecio
        {
            get { return _MonAPagarPrecio; }
            set { _MonAPagarPrecio = value; }
        }
        public decimal MontoPagado
        {
            get { return _MontoPagado; }
            set { _MontoPagado = value; }
        }
        public bool ExonIgv
        {
            get { return _ExonIgv; }
            set { _ExonIgv = value; }
        }
        public decimal MontoExonerado
        {
            get { return _MontoExonerado; }
            set { _MontoExonerado = value; }
        }
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        public Int16 PorDscto
        {
            get { return _PorDscto; }
            set { _PorDscto = value; }
        }
        public int IngresoDetalleID
        {
            get { return _IngresoDetalleID; }
            set { _IngresoDetalleID = value; }
        }
        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        public Egreso Egreso
        {
            get { return _Egreso; }
            set { _Egreso = value; }
        }
        #endregion "Propiedades publicas"

        #region "Constructor de la clase"
        /// <summary>
        /// The empty constructor leaves the Egreso reference null and all amounts at 0.
        /// </summary>
        public EgresoDetalle()
        {
        }
        #endregion "Constructor de la clase"
    }
    #endregion "Clase EgresoDetalle"
}
