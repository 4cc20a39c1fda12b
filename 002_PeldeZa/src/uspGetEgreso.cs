/*
 * Collects a large flat set of values (identifiers, codes, dates, amounts and text) into one
 * mutable object whose fields are each reached through a get/set property. There is no nested
 * collection and no method beyond the accessors, so an instance holds exactly one value per field
 * and setters keep whatever they receive. Reference-type members start as null, numeric ones at
 * zero and bools at false until assigned, and System is imported for the DateTime members.
 */
using System;

namespace PeldeZa
{   
        public class uspGetEgreso
    {
        int egresoID;
        /// <summary>
        /// The property for this field is spelled IDCabe, so anything matching members by property
        /// name sees that casing, not idCabe.
        /// </summary>
        int idCabe;
        string tipoFondoID;
        /// <summary>
        /// String here although uspGetDocumentosGenerados declares BancoID as short; values do not
        /// move between the two types without conversion.
        /// </summary>
        string bancoID;
        short cuentaBancoID;
        short medioPagoID;
        string monedaID;
        string conCreID;
        /// <summary>
        /// Defaults to 0 rather than 1, so an unset instance multiplied by this rate gives 0, e.g.
        /// 100 × 0 = 0.
        /// </summary>
        decimal tipoCambio;
        string nroCheque;
        string tipoEgresoID;
        short tipoDocumentoID;
        string nroFactura;
        string serieDoc;
        string numeroDoc;
        string serieNumero;
        string tipoPersonaID;
        /// <summary>
        /// Plain bool, so false is both the default and an explicit no; an unset instance looks the
        /// same as one set to false.
        /// </summary>
        bool electronico;
        int personaID;
        /// <summary>
        /// These three dates are nullable, so null marks a missing date, unlike FechaAlta below,
        /// which falls back to DateTime.MinValue when never set.
        /// </summary>
        DateTime? fechaProceso;
        DateTime? fechaDocumento;
        DateTime? fechaCancelacion;
        string estadoID;
        short cajaID;
        int ingresoIDDocRef;
        bool incluyeIgv;
        /// <summary>
        /// Nothing ties this total to the detail amounts further down or to IncluyeIgv; each setter
        /// stores its value independently, so keeping them consistent is the caller's job.
        /// </summary>
        decimal montoTotal;
        int solicitudID;
        string descriTipoNotaCredito;
        string codMsgSunat;
        string hashCPE;
        string hashCDR;
        string codMsgSunatAnula;
        string mensajeAnulacion;
        string hashCPEAnula;
        string hashCDRAnula;
        string nroTicketAnula;
        DateTime fechaAlta;
        string usuarioAltaID;
        /// <summary>
        /// From here on the fields sit in the same flat object as the ones above, so a single
        /// instance carries both sets of identifiers side by side.
        /// </summary>
        int egresoDetalleID;
        int planPagoID;
        string conceptoID;
        short cuentaID;
        string nombreCuenta;
        /// <summary>
        /// Byte caps the number at 255; larger integers must be cast, and an unchecked cast wraps,
        /// e.g. 256 becomes 0.
        /// </summary>
        byte nroCuota;
        string descripcion;
        /// <summary>
        /// Short holds -32768 to 32767 and no fractional part, so a quantity such as 2.5 would have
        /// to be rounded or truncated before assignment.
        /// </summary>
        short cantidad;
        /// <summary>
        /// Like MontoTotal, these four amounts are stored as given; no relation such as base plus
        /// tax equalling price is computed or checked.
        /// </summary>
        decimal baseImponible;
        decimal montoIgv;
        decimal monAPagarPrecio;
        decimal montoPagado;
        /// <summary>
        /// Integer type, so a decimal percentage cast into it loses its fraction: (short)12.75m
        /// gives 12.
        /// </summary>
        short porDsctoNC;
        int ingresoDetalleID;
        short sucursalID;
        string nombreSucursal;
        /// <summary>
        /// A plain string like the other text members, left null until a caller sets it.
        /// </summary>
        string descriMedioPago;

        public uspGetEgreso()
        { }

        public int EgresoID { get { return egresoID; } set { egresoID = value; } }

        public int IDCabe { get { return idCabe; } set { idCabe = value; } }

        public string TipoFondoID { get { return tipoFondoID; } set { tipoFondoID = value; } }

        public string BancoID { get { return bancoID; } set { bancoID = value; } }

        public short CuentaBancoID { get { return cuentaBancoID; } set { cuentaBancoID = value; } }

        public short MedioPagoID { get { return medioPagoID; } set { medioPagoID = value; } }

        public string MonedaID { get { return monedaID; } set { monedaID = value; } }

        public string ConCreID { get { return conCreID; } set { conCreID = value; } }

        public decimal TipoCambio { get { return tipoCambio; } set { tipoCambio = value; } }

        public string NroCheque { get { return nroCheque; } set { nroCheque = value; } }

        public string TipoEgresoID { get { return tipoEgresoID; } set { tipoEgresoID = value; } }

        public short TipoDocumentoID { get { return tipoDocumentoID; } set { tipoDocumentoID = value; } }

        public string NroFactura { get { return nroFactura; } set { nroFactura = value; } }

        public string SerieDoc { get { return serieDoc; } set { serieDoc = value; } }

        public string NumeroDoc { get { return numeroDoc; } set { numeroDoc = value; } }

        public string SerieNumero { get { return serieNumero; } set { serieNumero = value; } }

        public string TipoPersonaID { get { return tipoPersonaID; } set { tipoPersonaID = value; } }

        public bool Electronico { get { return electronico; } set { electronico = value; } }

        public int PersonaID { get { return personaID; } set { personaID = value; } }

        public DateTime? FechaProceso { get { return fechaProceso; } set { fechaProceso = value; } }

        public DateTime? FechaDocumento { get { return fechaDocumento; } set { fechaDocumento = value; } }

        public DateTime? FechaCancelacion { get { return fechaCancelacion; } set { fechaCancelacion = value; } }

        public string EstadoID { get { return estadoID; } set { estadoID = value; } }

        public short CajaID { get { return cajaID; } set { cajaID = value; } }

        public int IngresoIDDocRef { get { return ingresoIDDocRef; } set { ingresoIDDocRef = value; } }

        public bool IncluyeIgv { get { return incluyeIgv; } set { incluyeIgv = value; } }

        public decimal MontoTotal { get { return montoTotal; } set { montoTotal = value; } }

        public int SolicitudID { get { return solicitudID; } set { solicitudID = value; } }

        public string DescriTipoNotaCredito { get { return descriTipoNotaCredito; } set { descriTipoNotaCredito = value; } }

        public string CodMsgSunat { get { return codMsgSunat; } set { codMsgSunat = value; } }

        public string HashCPE { get { return hashCPE; } set { hashCPE = value; } }

        public string HashCDR { get { return hashCDR; } set { hashCDR = value; } }

        public string CodMsgSunatAnula { get { return codMsgSunatAnula; } set { codMsgSunatAnula = value; } }

        public string MensajeAnulacion { get { return mensajeAnulacion; } set { mensajeAnulacion = value; } }

        public string HashCPEAnula { get { return hashCPEAnula; } set { hashCPEAnula = value; } }

        public string HashCDRAnula { get { return hashCDRAnula; } set { hashCDRAnula = value; } }

        public string NroTicketAnula { get { return nroTicketAnula; } set { nroTicketAnula = value; } }

        public DateTime FechaAlta { get { return fechaAlta; } set { fechaAlta = value; } }

        public string UsuarioAltaID { get { return usuarioAltaID; } set { usuarioAltaID = value; } }

        public int EgresoDetalleID { get { return egresoDetalleID; } set { egresoDetalleID = value; } }

        public int PlanPagoID { get { return planPagoID; } set { planPagoID = value; } }

        public string ConceptoID { get { return conceptoID; } set { conceptoID = value; } }

        public short CuentaID { get { return cuentaID; } set { cuentaID = value; } }

        public string NombreCuenta { get { return nombreCuenta; } set { nombreCuenta = value; } }

        public byte NroCuota { get { return nroCuota; } set { nroCuota = value; } }

        public string Descripcion { get { return descripcion; } set { descripcion = value; } }

        public short Cantidad { get { return cantidad; } set { cantidad = value; } }

        public decimal BaseImponible { get { return baseImponible; } set { baseImponible = value; } }

        public decimal MontoIgv { get { return montoIgv; } set { montoIgv = value; } }

        public decimal MonAPagarPrecio { get { return monAPagarPrecio; } set { monAPagarPrecio = value; } }

        public decimal MontoPagado { get { return montoPagado; } set { montoPagado = value; } }

        public short PorDsctoNC { get { return porDsctoNC; } set { porDsctoNC = value; } }

        public int IngresoDetalleID { get { return ingresoDetalleID; } set { ingresoDetalleID = value; } }

        public short SucursalID { get { return sucursalID; } set { sucursalID = value; } }

        public string NombreSucursal { get { return nombreSucursal; } set { nombreSucursal = value; } }

        public string DescriMedioPago { get { return descriMedioPago; } set { descriMedioPago = value; } }


    }
}
