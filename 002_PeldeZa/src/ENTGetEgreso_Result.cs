/*
 * Holds one flat record of an expense together with one of its detail lines. Header values such as
 * payment method, currency, document series and electronic-filing hashes sit next to line values
 * such as account, quota number, tax base and amount paid. Every property is a plain get/set over
 * a private backing field, so nothing is validated, computed or kept consistent between members;
 * whatever code fills an instance decides every value. Strings start as null, numbers as zero,
 * booleans as false and the three nullable dates as null. A reader therefore cannot tell an unset
 * number or flag from an explicit zero or false.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// There is no declared constructor, so instances come from the implicit parameterless one and
    /// every member is filled afterwards through its setter. The object stays mutable, so any
    /// holder of a shared instance can change it for all others.
    /// </summary>
    public class ENTGetEgreso_Result
    {
        /// <summary>
        /// Integer key of the expense; it is zero until assigned, and the class checks neither that
        /// it is positive nor that it is unique.
        /// </summary>
        private int egresoIDField;

        /// <summary>
        /// Stored independently of egresoIDField; nothing in this class relates the two integers or
        /// keeps them equal.
        /// </summary>
        private int iDCabeField;

        /// <summary>
        /// String IDs like this one keep any leading zeros and compare as text, unlike the short
        /// and int IDs beside them.
        /// </summary>
        private string tipoFondoIDField;

        private string bancoIDField;

        /// <summary>
        /// Held as a short, so only −32,768 to 32,767 fit; a larger int must be cast first, and in
        /// an unchecked context (short)40000 wraps to −25,536.
        /// </summary>
        private short cuentaBancoIDField;

        /// <summary>
        /// Also a short ID, so the same range and wrap-around on cast apply; zero is the unset
        /// default.
        /// </summary>
        private short medioPagoIDField;

        private string monedaIDField;

        private string conCreIDField;

        /// <summary>
        /// Kept with decimal precision exactly as assigned; no rounding, no positivity rule, and
        /// zero if never set.
        /// </summary>
        private decimal tipoCambioField;

        private string nroChequeField;

        private string tipoEgresoIDField;

        /// <summary>
        /// Numeric document type kept apart from the string series and number fields below;
        /// changing one does not touch the others.
        /// </summary>
        private short tipoDocumentoIDField;

        private string nroFacturaField;

        private string serieDocField;

        private string numeroDocField;

        /// <summary>
        /// SerieNumero is its own field, not built from SerieDoc and NumeroDoc. For example,
        /// setting SerieDoc to "F001" and NumeroDoc to "25" leaves SerieNumero null unless it is
        /// assigned too.
        /// </summary>
        private string serieNumeroField;

        private string tipoPersonaIDField;

        /// <summary>
        /// A plain bool, so false is both the default and an explicit "no"; there is no third state
        /// for unknown.
        /// </summary>
        private bool electronicoField;

        private int personaIDField;

        /// <summary>
        /// The three document dates are nullable, so null means never set, unlike FechaAlta further
        /// down, which is a plain DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> fechaProcesoField;

        private System.Nullable<System.DateTime> fechaDocumentoField;

        private System.Nullable<System.DateTime> fechaCancelacionField;

        private string estadoIDField;

        /// <summary>
        /// Short ID with the same −32,768 to 32,767 range as the other short IDs; zero when not
        /// assigned.
        /// </summary>
        private short cajaIDField;

        /// <summary>
        /// Non-nullable int, so an absent reference reads as zero rather than null.
        /// </summary>
        private int ingresoIDDocRefField;

        /// <summary>
        /// This flag is stored apart from the amounts; MontoTotal, BaseImponible and MontoIgv are
        /// never recomputed from it in this class.
        /// </summary>
        private bool incluyeIgvField;

        private decimal montoTotalField;

        private int solicitudIDField;

        private string descriTipoNotaCreditoField;

        /// <summary>
        /// The response codes, messages, hashes and ticket number for filing and cancellation are
        /// kept as opaque text; no format or length is enforced, and each stays null until
        /// assigned.
        /// </summary>
        private string codMsgSunatField;

        private string hashCPEField;

        private string hashCDRField;

        private string codMsgSunatAnulaField;

        private string mensajeAnulacionField;

        private string hashCPEAnulaField;

        private string hashCDRAnulaField;

        private string nroTicketAnulaField;

        //------Detalle
        private DateTime fechaAltaField;

        /// <summary>
        /// Line-level values live in the same object as the header ones, so a list of these repeats
        /// the header fields on every line instead of nesting lines under one header.
        /// </summary>
        private string usuarioAltaIDField;

        private int egresoDetalleIDField;

        /// <summary>
        /// Non-nullable int here, so an absent plan shows as zero; the listing record uses int? for
        /// the same name.
        /// </summary>
        private int planPagoIDField;

        private string conceptoIDField;

        /// <summary>
        /// Account ID and NombreCuenta are separate members; setting the ID does not look up or
        /// refresh the name.
        /// </summary>
        private short cuentaIDField;

        private string nombreCuentaField;

        /// <summary>
        /// byte keeps the quota number within 0 to 255; in an unchecked context, casting 256 gives
        /// 0.
        /// </summary>
        private byte nroCuotaField;

        private string descripcionField;

        /// <summary>
        /// A whole-number short, so fractional quantities cannot be held and negative values are
        /// not rejected.
        /// </summary>
        private short cantidadField;

        /// <summary>
        /// BaseImponible, MontoIgv, MonAPagarPrecio and MontoPagado are independent decimals. For
        /// example, BaseImponible 100 and MontoIgv 18 do not make MonAPagarPrecio 118 unless the
        /// filler sets it.
        /// </summary>
        private decimal baseImponibleField;

        private decimal montoIgvField;

        private decimal monAPagarPrecioField;

        private decimal montoPagadoField;

        /// <summary>
        /// Whole-number short, so a value such as 12.5 cannot be stored; no 0–100 range or sign
        /// check is applied.
        /// </summary>
        private short porDsctoNCField;

        /// <summary>
        /// Non-nullable, so zero is what a line without a referenced detail reads as.
        /// </summary>
        private int ingresoDetalleIDField;

        private short sucursalIDField;

        private string nombreSucursalField;

        private string descriMedioPagoField;

        /// <summary>
        /// The client type, number, name and address strings are copied values with no link to any
        /// person record here; PersonaID is stored separately and not checked against them.
        /// </summary>
        private string tipoDocumentoClienteField;

        private string nroDocumentoClienteField;

        private string nombreClienteField;

        private string direccionClienteField;

        private string mensajeSunatField;

        /// <summary>
        /// The setter assigns straight through, and like every property in this class it raises no
        /// change event, so data bindings are not notified.
        /// </summary>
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

        public int IDCabe
        {
            get
            {
                return this.iDCabeField;
            }
            set
            {
                this.iDCabeField = value;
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

        public string BancoID
        {
            get
            {
                return this.bancoIDField;
            }
            set
            {
                this.bancoIDField = value;
            }
        }

        public short CuentaBancoID
        {
            get
            {
                return this.cuentaBancoIDField;
            }
            set
            {
                this.cuentaBancoIDField = value;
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

        public string ConCreID
        {
            get
            {
                return this.conCreIDField;
            }
            set
            {
                this.conCreIDField = value;
            }
        }

        /// <summary>
        /// Returns the stored rate unchanged; no conversion of MontoTotal or other amounts is done
        /// with it.
        /// </summary>
        public decimal TipoCambio
        {
            get
            {
                return this.tipoCambioField;
            }
            set
            {
                this.tipoCambioField = value;
            }
        }

        public string NroCheque
        {
            get
            {
                return this.nroChequeField;
            }
            set
            {
                this.nroChequeField = value;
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

        public string NroFactura
        {
            get
            {
                return this.nroFacturaField;
            }
            set
            {
                this.nroFacturaField = value;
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

        public string SerieNumero
        {
            get
            {
                return this.serieNumeroField;
            }
            set
            {
                this.serieNumeroField = value;
            }
        }

        public string TipoPersonaID
        {
            get
            {
                return this.tipoPersonaIDField;
            }
            set
            {
                this.tipoPersonaIDField = value;
            }
        }

        public bool Electronico
        {
            get
            {
                return this.electronicoField;
            }
            set
            {
                this.electronicoField = value;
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

        /// <summary>
        /// Returns the stored Nullable&lt;DateTime&gt; as is; reading .Value on an unset date
        /// throws InvalidOperationException, so callers check HasValue first.
        /// </summary>
        public System.Nullable<System.DateTime> FechaProceso
        {
            get
            {
                return this.fechaProcesoField;
            }
            set
            {
                this.fechaProcesoField = value;
            }
        }

        public System.Nullable<System.DateTime> FechaDocumento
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

        public System.Nullable<System.DateTime> FechaCancelacion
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

        public short CajaID
        {
            get
            {
                return this.cajaIDField;
            }
            set
            {
                this.cajaIDField = value;
            }
        }

        /// <summary>
        /// Exposes the int reference field; callers test for zero, not null, to find rows without a
        /// reference.
        /// </summary>
        public int IngresoIDDocRef
        {
            get
            {
                return this.ingresoIDDocRefField;
            }
            set
            {
                this.ingresoIDDocRefField = value;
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

        /// <summary>
        /// The getter returns the stored value, not a sum over BaseImponible, MontoIgv or any line
        /// amounts.
        /// </summary>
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

        public string DescriTipoNotaCredito
        {
            get
            {
                return this.descriTipoNotaCreditoField;
            }
            set
            {
                this.descriTipoNotaCreditoField = value;
            }
        }

        public string CodMsgSunat
        {
            get
            {
                return this.codMsgSunatField;
            }
            set
            {
                this.codMsgSunatField = value;
            }
        }

        public string HashCPE
        {
            get
            {
                return this.hashCPEField;
            }
            set
            {
                this.hashCPEField = value;
            }
        }

        public string HashCDR
        {
            get
            {
                return this.hashCDRField;
            }
            set
            {
                this.hashCDRField = value;
            }
        }

        public string CodMsgSunatAnula
        {
            get
            {
                return this.codMsgSunatAnulaField;
            }
            set
            {
                this.codMsgSunatAnulaField = value;
            }
        }

        public string MensajeAnulacion
        {
            get
            {
                return this.mensajeAnulacionField;
            }
            set
            {
                this.mensajeAnulacionField = value;
            }
        }

        public string HashCPEAnula
        {
            get
            {
                return this.hashCPEAnulaField;
            }
            set
            {
                this.hashCPEAnulaField = value;
            }
        }

        public string HashCDRAnula
        {
            get
            {
                return this.hashCDRAnulaField;
            }
            set
            {
                this.hashCDRAnulaField = value;
            }
        }

        public string NroTicketAnula
        {
            get
            {
                return this.nroTicketAnulaField;
            }
            set
            {
                this.nroTicketAnulaField = value;
            }
        }

        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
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

        public int EgresoDetalleID
        {
            get
            {
                return this.egresoDetalleIDField;
            }
            set
            {
                this.egresoDetalleIDField = value;
            }
        }

        /// <summary>
        /// Returns zero for a row whose plan was never set, which differs from the null the listing
        /// record's int? would give.
        /// </summary>
        public int PlanPagoID
        {
            get
            {
                return this.planPagoIDField;
            }
            set
            {
                this.planPagoIDField = value;
            }
        }

        public string ConceptoID
        {
            get
            {
                return this.conceptoIDField;
            }
            set
            {
                this.conceptoIDField = value;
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

        public string NombreCuenta
        {
            get
            {
                return this.nombreCuentaField;
            }
            set
            {
                this.nombreCuentaField = value;
            }
        }

        public byte NroCuota
        {
            get
            {
                return this.nroCuotaField;
            }
            set
            {
                this.nroCuotaField = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <summary>
        /// Setting a negative or zero quantity is accepted; no amount is scaled by it here.
        /// </summary>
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

        public decimal MontoIgv
        {
            get
            {
                return this.montoIgvField;
            }
            set
            {
                this.montoIgvField = value;
            }
        }

        public decimal MonAPagarPrecio
        {
            get
            {
                return this.monAPagarPrecioField;
            }
            set
            {
                this.monAPagarPrecioField = value;
            }
        }

        /// <summary>
        /// No check keeps MontoPagado at or below MonAPagarPrecio; an overpayment or a negative
        /// amount is stored as given.
        /// </summary>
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

        /// <summary>
        /// Exposes the short field without range checks; a value of 150 or −5 is kept as assigned.
        /// </summary>
        public short PorDsctoNC
        {
            get
            {
                return this.porDsctoNCField;
            }
            set
            {
                this.porDsctoNCField = value;
            }
        }

        public int IngresoDetalleID
        {
            get
            {
                return this.ingresoDetalleIDField;
            }
            set
            {
                this.ingresoDetalleIDField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalIDField;
            }
            set
            {
                this.sucursalIDField = value;
            }
        }

        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursalField;
            }
            set
            {
                this.nombreSucursalField = value;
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

        public string TipoDocumentoCliente
        {
            get
            {
                return this.tipoDocumentoClienteField;
            }
            set
            {
                this.tipoDocumentoClienteField = value;
            }
        }

        public string NroDocumentoCliente
        {
            get
            {
                return this.nroDocumentoClienteField;
            }
            set
            {
                this.nroDocumentoClienteField = value;
            }
        }

        public string NombreCliente
        {
            get
            {
                return this.nombreClienteField;
            }
            set
            {
                this.nombreClienteField = value;
            }
        }

        public string DireccionCliente
        {
            get
            {
                return this.direccionClienteField;
            }
            set
            {
                this.direccionClienteField = value;
            }
        }

        /// <summary>
        /// The last member, plain text with no length limit, which stays null until set.
        /// </summary>
        public string MensajeSunat
        {
            get
            {
                return this.mensajeSunatField;
            }
            set
            {
                this.mensajeSunatField = value;
            }
        }
    }
}
