/*
 * Represents one detail line belonging to an Egreso, as a mutable object of get/set properties
 * with no validation or computation. It carries both a nullable EgresoID and an Egreso reference,
 * and the two are not tied together, so setting one leaves the other as it was; a new line has
 * neither.
 */
namespace TalreNia
{
    using System;
    
    public class EgresoDetalle
    {
        private int egresoDetalleID;
        private Nullable<int> egresoID;
        private Nullable<int> planPagoID;
        private string conceptoID;
        private Nullable<short> cuentaID;
        /// <summary>
        /// NroCuota is Nullable&lt;byte&gt;, so it ranges from 0 to 255, and Cantidad is
        /// Nullable&lt;short&gt;, so it ranges from -32768 to 32767; neither is checked for being
        /// positive.
        /// </summary>
        private Nullable<byte> nroCuota;
        private string descripcion;
        private Nullable<short> cantidad;
        /// <summary>
        /// The money fields are independent: nothing derives MontoPagado from Cantidad and
        /// MonAPagarPrecio or applies PorDscto. When totalling lines, adding with + gives null as
        /// soon as one value is null, whereas Enumerable.Sum skips nulls, so for 10.50 and null, +
        /// yields null and Sum yields 10.50.
        /// </summary>
        private Nullable<decimal> montoIgv;
        private Nullable<decimal> monAPagarPrecio;
        private Nullable<decimal> montoPagado;
        private Nullable<bool> exonIgv;
        private Nullable<decimal> montoExonerado;
        private Nullable<decimal> baseImponible;
        /// <summary>
        /// PorDscto is a whole-number Nullable&lt;short&gt;, and no scaling is applied to it here.
        /// </summary>
        private Nullable<short> porDscto;
        private Nullable<int> ingresoDetalleID;
        private Nullable<short> sucursalID;
        private string empresaID;
    
        public int EgresoDetalleID
        {
            get { return egresoDetalleID; }
            set { egresoDetalleID = value; }
        }
    
        public Nullable<int> EgresoID
        {
            get { return egresoID; }
            set { egresoID = value; }
        }
    
        public Nullable<int> PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }
    
        public string ConceptoID
        {
            get { return conceptoID; }
            set { conceptoID = value; }
        }
    
        public Nullable<short> CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }
    
        public Nullable<byte> NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }
    
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    
        public Nullable<short> Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
    
        public Nullable<decimal> MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }
    
        public Nullable<decimal> MonAPagarPrecio
        {
            get { return monAPagarPrecio; }
            set { monAPagarPrecio = value; }
        }
    
        public Nullable<decimal> MontoPagado
        {
            get { return montoPagado; }
            set { montoPagado = value; }
        }
    
        public Nullable<bool> ExonIgv
        {
            get { return exonIgv; }
            set { exonIgv = value; }
        }
    
        public Nullable<decimal> MontoExonerado
        {
            get { return montoExonerado; }
            set { montoExonerado = value; }
        }
    
        public Nullable<decimal> BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }
    
        public Nullable<short> PorDscto
        {
            get { return porDscto; }
            set { porDscto = value; }
        }
    
        public Nullable<int> IngresoDetalleID
        {
            get { return ingresoDetalleID; }
            set { ingresoDetalleID = value; }
        }
    
        public Nullable<short> SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
    
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    
        /// <summary>
        /// Virtual reference to the owning header, null by default. Setting it does not add this
        /// line to Egreso.EgresoDetalle, and adding the line there does not set this reference.
        /// </summary>
        public virtual Egreso Egreso
        {
            get { return egreso; }
            set { egreso = value; }
        }
        private Egreso egreso;
    }
}
