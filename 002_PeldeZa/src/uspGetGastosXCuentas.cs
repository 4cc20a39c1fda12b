/*
 * Holds fourteen values that a caller sets and reads back, each through a property that only reads
 * and writes its private field. No member is computed from another. For example, MontoPagado is
 * not compared with MontoAPagar and no remaining balance is produced, so callers that need such a
 * value must compute it themselves.
 */
using System;
namespace PeldeZa
{
    public class uspGetGastosXCuentas
    {
        public uspGetGastosXCuentas()
        {
        }
        /// <summary>
        /// NroDocLocal is an int, while NroDocumento is free text; the two are stored
        /// independently.
        /// </summary>
        public int NroDocLocal
        {
            get { return nroDocLocal; }
            set { nroDocLocal = value; }
        }
        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }
        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
        public string DescriDocumento
        {
            get { return descriDocumento; }
            set { descriDocumento = value; }
        }
        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }
        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }
        /// <summary>
        /// Both dates are nullable, so either may be absent while the other is set; HasValue tells
        /// which.
        /// </summary>
        public Nullable<System.DateTime> FechaPago
        {
            get { return fechaPago; }
            set { fechaPago = value; }
        }
        public Nullable<System.DateTime> FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }
        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }
        public string NombreCuenta
        {
            get { return nombreCuenta; }
            set { nombreCuenta = value; }
        }
        public string DescripcionPago
        {
            get { return descripcionPago; }
            set { descripcionPago = value; }
        }
        /// <summary>
        /// MontoAPagar and MontoPagado are decimals starting at zero, so they keep fractional
        /// amounts exactly as assigned.
        /// </summary>
        public decimal MontoAPagar
        {
            get { return montoAPagar; }
            set { montoAPagar = value; }
        }
        public decimal MontoPagado
        {
            get { return montoPagado; }
            set { montoPagado = value; }
        }
        /// <summary>
        /// MontoTotal is an int, unlike the two decimal amounts. C# has no implicit conversion from
        /// decimal to int, so filling it from a decimal needs a cast, which drops the fraction:
        /// (int)1500.75m gives 1500.
        /// </summary>
        public int MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }
        /// <summary>
        /// With the empty constructor the numbers are zero, the strings null and both dates without
        /// a value.
        /// </summary>
        private int nroDocLocal;
        private int proveedorClienteID;
        private short tipoDocumentoID;
        private string descriDocumento;
        private string razonSocial;
        private string nroDocumento;
        private Nullable<System.DateTime> fechaPago;
        private Nullable<System.DateTime> fechaCancelacion;
        private short cuentaID;
        private string nombreCuenta;
        private string descripcionPago;
        private decimal montoAPagar;
        private decimal montoPagado;
        private int montoTotal;
    }
}
