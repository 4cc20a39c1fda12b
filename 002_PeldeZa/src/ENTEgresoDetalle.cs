/*
 * Holds one detail line of an egreso as private fields with pass-through properties and an empty
 * constructor; nothing here computes, validates or links values. EgresoID shares its name and int
 * type with ENTEgreso.EgresoID, but the class keeps no reference to a parent object, so grouping
 * lines under a header depends on callers matching that id.
 */
namespace PeldeZa
{
    public class ENTEgresoDetalle
    {
        #region Atributos

        private int egresoDetalleID;
        private int egresoID;
        private string conceptoID;
        private short cuentaID;
        /// <summary>
        /// Stored as byte, so cuota numbers run from 0 to 255.
        /// </summary>
        private byte nroCuota;
        private string descripcion;
        /// <summary>
        /// Stored as short, and no member here derives importe or montoPagado from it and
        /// monAPagarPrecio.
        /// </summary>
        private short cantidad;
        /// <summary>
        /// The amount fields are independent stored decimals. Example: Cantidad 2 with
        /// MonAPagarPrecio 50 leaves Importe at 0 until a caller sets it to 100 or any other value.
        /// </summary>
        private decimal montoIgv;
        private decimal monAPagarPrecio;
        private decimal montoPagado;
        /// <summary>
        /// exonIgv does not zero montoIgv or fill montoExonerado; both keep whatever was assigned.
        /// </summary>
        private bool exonIgv;
        private decimal montoExonerado;
        private decimal baseImponible;
        /// <summary>
        /// Held as short and never applied to any amount in this class.
        /// </summary>
        private short porDscto;
        private int ingresoDetalleID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Nullable, so null marks a line with no plan id; reading .Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        private int? planPagoID;
        private string serieDoc;
        private string numeroDoc;
        private int proveedorClienteID;
        private string estadoID;
        private decimal importe;

        #endregion Atributos

        #region Constructor

        public ENTEgresoDetalle()
        {
        }

        #endregion Constructor

        #region Métodos Get y Set

        /// <summary>
        /// Every property returns and stores its field directly; none rejects null, negative or
        /// zero values.
        /// </summary>
        public int EgresoDetalleID
        {
            get { return egresoDetalleID; }
            set { egresoDetalleID = value; }
        }

        public int EgresoID
        {
            get { return egresoID; }
            set { egresoID = value; }
        }

        public string ConceptoID
        {
            get { return conceptoID; }
            set { conceptoID = value; }
        }

        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public byte NroCuota
        {
            get { return nroCuota; }
            set { nroCuota = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public short Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        public decimal MonAPagarPrecio
        {
            get { return monAPagarPrecio; }
            set { monAPagarPrecio = value; }
        }

        public decimal MontoPagado
        {
            get { return montoPagado; }
            set { montoPagado = value; }
        }

        public bool ExonIgv
        {
            get { return exonIgv; }
            set { exonIgv = value; }
        }

        public decimal MontoExonerado
        {
            get { return montoExonerado; }
            set { montoExonerado = value; }
        }

        public decimal BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }

        public short PorDscto
        {
            get { return porDscto; }
            set { porDscto = value; }
        }

        public int IngresoDetalleID
        {
            get { return ingresoDetalleID; }
            set { ingresoDetalleID = value; }
        }

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public int? PlanPagoID
        {
            get { return planPagoID; }
            set { planPagoID = value; }
        }

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        public int ProveedorClienteID
        {
            get { return proveedorClienteID; }
            set { proveedorClienteID = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        #endregion Métodos Get y Set
    }
}
