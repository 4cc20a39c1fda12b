/*
 * Holds one row of an expense listing that flattens supplier, document, currency, account, tax and
 * payment data into a single object, together with a few line-level values. Most members are
 * get/set wrappers over private fields, while the last six are auto-properties; both kinds store
 * exactly what they are given, with no validation or derived values. Several members share names
 * with the single-expense record in the same namespace but not always types, such as PlanPagoID,
 * which is nullable here.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Has only the implicit parameterless constructor and nothing links it to ENTGetEgreso_Result,
    /// so any copy between the two has to go member by member.
    /// </summary>
    public class ENTGetEgresosDetallados_Result
    {
        private int egresoIDField;

        private string tipoFondoIDField;

        private string tipoEgresoIDField;

        private int personaIDField;

        private short medioPagoIDField;

        private string estadoIDField;

        private string descriTipoEgresoIDField;

        private string monedaIDField;

        /// <summary>
        /// Description strings like this one are separate from their ID fields; changing MonedaID
        /// does not update DecriMoneda.
        /// </summary>
        private string decriMonedaField;

        private short tipoDocumentoIDField;

        /// <summary>
        /// Typed int while the document type ID is a short, so the two IDs accept different ranges
        /// and need different casts.
        /// </summary>
        private int tipoProveedorIDField;

        /// <summary>
        /// Stored text with no link to PersonaID or NroDocProveedor; the three can disagree without
        /// any check.
        /// </summary>
        private string nombreProveedorField;

        private string decriTipoDocumentoField;

        private string serieDocField;

        private string numeroDocField;

        private string nroDocumentoField;

        /// <summary>
        /// Nullable like the other two dates in this class, so null means no payment date was set.
        /// </summary>
        private Nullable<System.DateTime> fechaPagoField;

        private decimal montoTotalField;

        private string descripcionPagoField;

        private decimal montoPagadoField;

        private short cuentaIDField;

        private string descriCuentaField;

        /// <summary>
        /// IncluyeIgv, DocExonIgv and ExonIgv are three separate flags; none is derived from
        /// another or from the amounts, so a row can hold all three as true at once.
        /// </summary>
        private bool incluyeIgvField;

        private bool docExonIgvField;

        private short cantidadField;

        private decimal montoIgvField;

        private decimal baseImponibleField;

        private bool exonIgvField;

        /// <summary>
        /// Not tied to BaseImponible or MontoIgv; for example, ExonIgv true with MontoExonerado 0
        /// is stored as given.
        /// </summary>
        private decimal montoExoneradoField;

        private string nroDocProveedorField;

        private Nullable<System.DateTime> fechaCancelacionField;

        private Nullable<System.DateTime> fechaDocumentoField;

        private int solicitudIDField;

        /// <summary>
        /// Stored independently of MontoTotal and MontoPagado; the class never compares or sums
        /// them.
        /// </summary>
        private decimal importeField;

        /// <summary>
        /// Carried as plain text like any other value; the class puts no restriction on its
        /// content.
        /// </summary>
        private string botonDetalleField;

        private string descriMedioPagoField;

        private string usuarioAltaIDField;

        public int EgresoID
        {
            get
            {
                return this.egresoIDField;
            }
            set
            {
                this.egresoIDField = value;
            }
        }

        public string TipoFondoID
        {
            get
            {
                return this.tipoFondoIDField;
            }
            set
            {
                this.tipoFondoIDField = value;
            }
        }

        public string TipoEgresoID
        {
            get
            {
                return this.tipoEgresoIDField;
            }
            set
            {
                this.tipoEgresoIDField = value;
            }
        }

        public int PersonaID
        {
            get
            {
                return this.personaIDField;
            }
            set
            {
                this.personaIDField = value;
            }
        }

        public short MedioPagoID
        {
            get
            {
                return this.medioPagoIDField;
            }
            set
            {
                this.medioPagoIDField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoIDField;
            }
            set
            {
                this.estadoIDField = value;
            }
        }

        public string DescriTipoEgresoID
        {
            get
            {
                return this.descriTipoEgresoIDField;
            }
            set
            {
                this.descriTipoEgresoIDField = value;
            }
        }

        public string MonedaID
        {
            get
            {
                return this.monedaIDField;
            }
            set
            {
                this.monedaIDField = value;
            }
        }

        public string DecriMoneda
        {
            get
            {
                return this.decriMonedaField;
            }
            set
            {
                this.decriMonedaField = value;
            }
        }

        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoIDField;
            }
            set
            {
                this.tipoDocumentoIDField = value;
            }
        }

        public int TipoProveedorID
        {
            get
            {
                return this.tipoProveedorIDField;
            }
            set
            {
                this.tipoProveedorIDField = value;
            }
        }

        public string NombreProveedor
        {
            get
            {
                return this.nombreProveedorField;
            }
            set
            {
                this.nombreProveedorField = value;
            }
        }

        public string DecriTipoDocumento
        {
            get
            {
                return this.decriTipoDocumentoField;
            }
            set
            {
                this.decriTipoDocumentoField = value;
            }
        }

        public string SerieDoc
        {
            get
            {
                return this.serieDocField;
            }
            set
            {
                this.serieDocField = value;
            }
        }

        public string NumeroDoc
        {
            get
            {
                return this.numeroDocField;
            }
            set
            {
                this.numeroDocField = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return this.nroDocumentoField;
            }
            set
            {
                this.nroDocumentoField = value;
            }
        }

        public Nullable<System.DateTime> FechaPago
        {
            get
            {
                return this.fechaPagoField;
            }
            set
            {
                this.fechaPagoField = value;
            }
        }

        public decimal MontoTotal
        {
            get
            {
                return this.montoTotalField;
            }
            set
            {
                this.montoTotalField = value;
            }
        }

        public string DescripcionPago
        {
            get
            {
                return this.descripcionPagoField;
            }
            set
            {
                this.descripcionPagoField = value;
            }
        }

        public decimal MontoPagado
        {
            get
            {
                return this.montoPagadoField;
            }
            set
            {
                this.montoPagadoField = value;
            }
        }

        public short CuentaID
        {
            get
            {
                return this.cuentaIDField;
            }
            set
            {
                this.cuentaIDField = value;
            }
        }

        public string DescriCuenta
        {
            get
            {
                return this.descriCuentaField;
            }
            set
            {
                this.descriCuentaField = value;
            }
        }

        public bool IncluyeIgv
        {
            get
            {
                return this.incluyeIgvField;
            }
            set
            {
                this.incluyeIgvField = value;
            }
        }

        public bool DocExonIgv
        {
            get
            {
                return this.docExonIgvField;
            }
            set
            {
                this.docExonIgvField = value;
            }
        }

        public short Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }

        public decimal MontoIgv
        {
            get
            {
                return this.montoIgvField;
            }
            set
            {
                
                // Assigns as given, so a negative or unrounded amount such as 18.005 is kept
                // exactly.
                this.montoIgvField = value;
            }
        }

        public decimal BaseImponible
        {
            get
            {
                return this.baseImponibleField;
            }
            set
            {
                this.baseImponibleField = value;
            }
        }

        public bool ExonIgv
        {
            get
            {
                return this.exonIgvField;
            }
            set
            {
                this.exonIgvField = value;
            }
        }

        public decimal MontoExonerado
        {
            get
            {
                return this.montoExoneradoField;
            }
            set
            {
                this.montoExoneradoField = value;
            }
        }

        public string NroDocProveedor
        {
            get
            {
                return this.nroDocProveedorField;
            }
            set
            {
                this.nroDocProveedorField = value;
            }
        }

        public Nullable<System.DateTime> FechaCancelacion
        {
            get
            {
                return this.fechaCancelacionField;
            }
            set
            {
                this.fechaCancelacionField = value;
            }
        }

        public Nullable<System.DateTime> FechaDocumento
        {
            get
            {
                return this.fechaDocumentoField;
            }
            set
            {
                this.fechaDocumentoField = value;
            }
        }

        /// <summary>
        /// Non-nullable int, so a row with no request reads as zero.
        /// </summary>
        public int SolicitudID
        {
            get
            {
                return this.solicitudIDField;
            }
            set
            {
                this.solicitudIDField = value;
            }
        }

        public decimal Importe
        {
            get
            {
                return this.importeField;
            }
            set
            {
                this.importeField = value;
            }
        }

        public string BotonDetalle
        {
            get
            {
                return this.botonDetalleField;
            }
            set
            {
                this.botonDetalleField = value;
            }
        }

        public string DescriMedioPago
        {
            get
            {
                return this.descriMedioPagoField;
            }
            set
            {
                this.descriMedioPagoField = value;
            }
        }

        public string UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaIDField;
            }
            set
            {
                this.usuarioAltaIDField = value;
            }
        }

        /// <summary>
        /// Expense the line refers to, when it belongs to another document.
        /// </summary>
        public int EgresoIDDocRef { get; set; }
        /// <summary>
        /// Nullable here, unlike the int PlanPagoID of ENTGetEgreso_Result, so copying this value
        /// into that record needs a default such as ?? 0 when it is null.
        /// </summary>
        public int? PlanPagoID { get; set; }
        /// <summary>
        /// Null until assigned; these auto-properties store and return values the same way the
        /// wrapped members above do.
        /// </summary>
        public string ConceptoID { get; set; }
        /// <summary>
        /// A byte auto-property with the same 0 to 255 range as NroCuota in the other record;
        /// casting 256 yields 0 in an unchecked context.
        /// </summary>
        public byte NroCuota { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Not tied to MontoTotal, MontoPagado or Importe; all four are independent decimals that
        /// can disagree.
        /// </summary>
        public decimal MonAPagarPrecio { get; set; }
    }

}
