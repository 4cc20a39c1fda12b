/*
 * Represents one line of an Ingreso: its own identifier and the parent's IngresoID, PlanPagoID,
 * TasaID, ConceptoID, CuentaID and NroCuota keys, a description and quantity, tax, price,
 * collected and taxable amounts, EgresoDetalleID, branch and company keys, and a reference back to
 * the Ingreso object. None of the amounts is computed from the others. IngresoID and the Ingreso
 * reference are set separately, so they can disagree unless the caller keeps them in step.
 */
namespace PeldeZa
{
    public class IngresoDetalle
    {
        public IngresoDetalle() { }

        private int ingresoDetalleID;
        public int IngresoDetalleID
        {
            get { return ingresoDetalleID; }
            set { ingresoDetalleID = value; }
        }

        private int ingresoID;
        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }

        private int planPagoID;
        public int PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }

        private short tasaID;
        public short TasaID
        {
            get { return tasaID; }
            set { tasaID = value; }
        }

        private string conceptoID;
        public string ConceptoID
        {
            get { return conceptoID; }
            set { conceptoID = value; }
        }

        private short cuentaID;
        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        /// <summary>
        /// NroCuota is a byte, so it holds 0 to 255. Assigning a larger int needs an explicit cast,
        /// which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        private byte nroCuota;
        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// Nothing here multiplies Cantidad by MonACobrarPrecio, so a line with Cantidad 3 and a
        /// price of 10 does not produce 30 anywhere in this class.
        /// </summary>
        private short cantidad;
        public short Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        private decimal montoIgv;
        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        private decimal monACobrarPrecio;
        public decimal MonACobrarPrecio
        {
            get { return monACobrarPrecio; }
            set { monACobrarPrecio = value; }
        }

        private decimal montoCobrado;
        public decimal MontoCobrado
        {
            get { return montoCobrado; }
            set { montoCobrado = value; }
        }

        private decimal baseImponible;
        public decimal BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }

        private int egresoDetalleID;
        public int EgresoDetalleID
        {
            get { return egresoDetalleID; }
            set { egresoDetalleID = value; }
        }

        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        /// <summary>
        /// The back reference starts as null. Setting it does not add this line to
        /// Ingreso.IngresoDetalle, and adding the line to that list does not set this property.
        /// </summary>
        private Ingreso ingreso;
        public Ingreso Ingreso
        {
            get { return ingreso; }
            set { ingreso = value; }
        }
    }
}
