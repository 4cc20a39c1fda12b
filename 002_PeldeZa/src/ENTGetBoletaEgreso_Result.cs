/*
 * Holds one flat record of ints, shorts, a byte, strings, decimals, bools and two nullable dates
 * as get/set properties over private fields, with no computed members and no checks. Fields run
 * from EgresoID and document, person, fund, bank and currency data through EgresoDetalleID,
 * NroCuota, Cantidad and amounts, all on the same object with no nesting or collection. Nothing
 * ties related fields together, so whoever fills the object must set each one.
 */
namespace PeldeZa
{
    using System;

    public class ENTGetBoletaEgreso_Result
    {
        private int _EgresoID;
        private string _ConCreID;
        private string _DescripContadoCredito;
        /// <summary>
        /// Both dates are nullable, so a missing FechaProceso or FechaCancelacion reads as null
        /// instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaProceso;
        private DateTime? _FechaCancelacion;
        /// <summary>
        /// Decimal amounts default to 0m and are stored as given; no rounding, sign check or
        /// currency handling happens here.
        /// </summary>
        private decimal _MontoTotal;
        /// <summary>
        /// SerieDoc, NumeroDoc and SerieNumero are stored separately: setting SerieDoc or NumeroDoc
        /// never updates SerieNumero, nor the reverse.
        /// </summary>
        private string _SerieDoc;
        private String _NumeroDoc;
        private String _SerieNumero;
        private String _NroFactura;
        /// <summary>
        /// Int16 and short are the same type, so the short property exposes this field with no
        /// conversion; the same holds for Boolean and bool further down.
        /// </summary>
        private Int16 _TipoDocumentoID;
        private String _DescripcionDocumento;
        private String _EstadoDocumento;
        private String _TipoPersonaID;
        private int _PersonaID;
        private String _NombrePersona;
        private String _TipoFondoID;
        private short _CajaID;
        private String _BancoID;
        private short _CuentaBancoID;
        private String _CuentaBancoNro;
        private short _MedioPagoID;
        private String _MonedaID;
        /// <summary>
        /// TipoCambio is kept apart from MonedaID and the amounts; no amount in this class is
        /// multiplied or converted by it.
        /// </summary>
        private decimal _TipoCambio;
        private String _NroCheque;
        private String _TipoEgresoID;
        private String _EstadoID;
        /// <summary>
        /// IncluyeIgv, DocExonIgv and ExonIgv are three independent flags; none of them sets or
        /// reads another.
        /// </summary>
        private Boolean _IncluyeIgv;
        private Boolean _DocExonIgv;
        private int _EgresoDetalleID;
        private int _PlanPagoID;
        private String _ConceptoID;
        private Int16 _CuentaID;
        private String _NombreCuenta;
        /// <summary>
        /// A byte, so NroCuota holds 0 to 255; assigning a larger int needs an explicit cast, which
        /// wraps outside a checked context, e.g. (byte)256 gives 0.
        /// </summary>
        private byte _NroCuota;
        private String _Descripcion;
        /// <summary>
        /// Cantidad is Int16, with a range of -32768 to 32767; negative values are not rejected.
        /// </summary>
        private Int16 _Cantidad;
        private decimal _MonAPagarPrecio;
        private decimal _MontoPagado;
        private Boolean _ExonIgv;
        /// <summary>
        /// MontoExonerado is not derived from ExonIgv or MontoPagado; it holds whatever the caller
        /// assigns.
        /// </summary>
        private decimal _MontoExonerado;
 
        public int EgresoID { get => _EgresoID; set => _EgresoID = value; }
        public string ConCreID { get => _ConCreID; set => _ConCreID = value; }
        public string DescripContadoCredito { get => _DescripContadoCredito; set => _DescripContadoCredito = value; }
        public DateTime? FechaProceso { get => _FechaProceso; set => _FechaProceso = value; }
        public DateTime? FechaCancelacion { get => _FechaCancelacion; set => _FechaCancelacion = value; }
        public decimal MontoTotal { get => _MontoTotal; set => _MontoTotal = value; }
        public string SerieDoc { get => _SerieDoc; set => _SerieDoc = value; }
        public string NumeroDoc { get => _NumeroDoc; set => _NumeroDoc = value; }
        public string SerieNumero { get => _SerieNumero; set => _SerieNumero = value; }
        public string NroFactura { get => _NroFactura; set => _NroFactura = value; }
        public short TipoDocumentoID { get => _TipoDocumentoID;  set => _TipoDocumentoID = value; }
        public string DescripcionDocumento { get => _DescripcionDocumento; set => _DescripcionDocumento = value; }
        public string EstadoDocumento { get => _EstadoDocumento; set => _EstadoDocumento = value; }
        public string TipoPersonaID { get => _TipoPersonaID; set => _TipoPersonaID = value; }
        public int PersonaID { get => _PersonaID; set => _PersonaID = value; }
        public string NombrePersona { get => _NombrePersona; set => _NombrePersona = value; }
        public string TipoFondoID { get => _TipoFondoID; set => _TipoFondoID = value; }
        public short CajaID { get => _CajaID; set => _CajaID = value; }
        public string BancoID { get => _BancoID; set => _BancoID = value; }
        public short CuentaBancoID { get => _CuentaBancoID; set => _CuentaBancoID = value; }
        public string CuentaBancoNro { get => _CuentaBancoNro; set => _CuentaBancoNro = value; }
        public short MedioPagoID { get => _MedioPagoID;  set => _MedioPagoID = value; }
        public string MonedaID { get => _MonedaID;  set => _MonedaID = value; }
        public decimal TipoCambio { get => _TipoCambio; set => _TipoCambio = value; }
        public string NroCheque { get => _NroCheque;  set => _NroCheque = value; }
        public string TipoEgresoID { get => _TipoEgresoID; set => _TipoEgresoID = value; }
        public string EstadoID { get => _EstadoID;  set => _EstadoID = value; }
        public bool IncluyeIgv { get => _IncluyeIgv;  set => _IncluyeIgv = value; }
        public bool DocExonIgv { get => _DocExonIgv; set => _DocExonIgv = value; }
        public int EgresoDetalleID { get => _EgresoDetalleID; set => _EgresoDetalleID = value; }
        public int PlanPagoID { get => _PlanPagoID;  set => _PlanPagoID = value; }
        public string ConceptoID { get => _ConceptoID; set => _ConceptoID = value; }
        public short CuentaID { get => _CuentaID;  set => _CuentaID = value; }
        public string NombreCuenta { get => _NombreCuenta; set => _NombreCuenta = value; }
        public byte NroCuota { get => _NroCuota; set => _NroCuota = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public short Cantidad { get => _Cantidad; set => _Cantidad = value; }
        public decimal MonAPagarPrecio { get => _MonAPagarPrecio; set => _MonAPagarPrecio = value; }
        public decimal MontoPagado { get => _MontoPagado; set => _MontoPagado = value; }
        public bool ExonIgv { get => _ExonIgv; set => _ExonIgv = value; }
        public decimal MontoExonerado { get => _MontoExonerado;  set => _MontoExonerado = value; }
    }
}
