/*
 * Collects the data needed to print one receipt: issuer data, document type, series and number,
 * branch, cashier and timing, client details, a product line, totals, Sunat-named result fields
 * and a file path. Nearly every value, including amounts, quantities, dates and times, is held as
 * preformatted text, so this class does no arithmetic or formatting and yields whatever the caller
 * stored. Fields are independent, none is derived from another, and the constructor leaves them
 * all at 0 or null.
 */
using System;
namespace PeldeZa
{
    public class EntImpresionComprobante
    {
        /// <summary>
        /// IngresoID and SucursalID are the numeric keys of the record. The branch name shown on
        /// the printout is held separately in TicketDescriSucursal and is not looked up from
        /// SucursalID.
        /// </summary>
        private int pIngresoID;
        private Int16 pSucursalID;
        /// <summary>
        /// The Empresa fields are kept as given, and EmpresaRuc is text, so leading zeros or
        /// separators survive unchanged.
        /// </summary>
        private string pEmpresaNombre;
        private string pEmpresaDireccion;
        private string pEmpresaTelefono;
        private string pEmpresaRuc;
        private string pTicketMedioPago;
        /// <summary>
        /// TicketTipoDocumentoID is numeric while TicketDescriTipoDocumento carries its label. The
        /// class keeps no mapping between them, so the caller sets both.
        /// </summary>
        private Int16 pTicketTipoDocumentoID;
        private string pTicketDescriTipoDocumento;
        /// <summary>
        /// TicketSerie, TicketNumero and TicketSerieNumero are three separate fields. Setting
        /// TicketSerie or TicketNumero does not rebuild TicketSerieNumero, so a caller that changes
        /// one part must also update the combined value or the printout will disagree.
        /// </summary>
        private string pTicketSerie;
        private string pTicketNumero;
        private string pTicketSerieNumero;
        private string pTicketDescriSucursal;
        /// <summary>
        /// Emission date and time are strings, so their format, for example whether the date reads
        /// day first, is fixed by whoever fills them and not here.
        /// </summary>
        private string pTicketFechaEmision;
        private string pTicketHoraEmision;
        private string pTicketDescriCaja;
        private string pTicketDirOficina;
        private string pTicketNombreCajero;
        private string pTicketSimboloMoneda;
        private string pTicketDescriEstado;
        private string pMensajeImpresora;
        /// <summary>
        /// The NC...Original fields keep the type, series-number, branch, date, time, cashier and
        /// amount of a second document. All are text except NCTipoDocumentoOriginalID, an Int16,
        /// and they stay null or 0 unless set.
        /// </summary>
        private Int16 pNCTipoDocumentoOriginalID;
        private string pNCTipoDocumentoOriginal;
        private string pNCSerieNumeroOriginal;
        private string pNCSucursalOriginal;
        private string pNCFechaDocumentoOriginal;
        private string pNCHoraDocumentoOriginal;
        private string pNCCajeroOriginal;
        /// <summary>
        /// NCMontoOriginal is text, so it cannot be compared with or summed into the totals without
        /// parsing.
        /// </summary>
        private string pNCMontoOriginal;
        private string pNCDescriTipoDscto;
        /// <summary>
        /// ClienteTipoDocumentoID is a string, unlike TicketTipoDocumentoID, which is Int16, so
        /// code that reads both must convert one of them.
        /// </summary>
        private string pClienteTipoDocumentoID;
        /// <summary>
        /// ClientePersonaID is an int key for the client, separate from ClienteNroDocumento, which
        /// holds the printed number as text so leading zeros are kept.
        /// </summary>
        private int pClientePersonaID;
        private string pClienteNombre;
        private string pClienteDireccion;
        private string pClienteDescriTipoDoc;
        private string pClienteNroDocumento;
        private string pClienteEmail;
        /// <summary>
        /// The Producto fields describe a single line, one quantity, name, price and amount per
        /// object. ProductoImporte is not computed from ProductoCantidad and ProductoPrecio, so for
        /// 2 at 5.00 the caller must supply 10.00 itself.
        /// </summary>
        private string pProductoCantidad;
        private string pProductoNombre;
        private string pProductoPrecio;
        private string pProductoImporte;
        /// <summary>
        /// Totals are strings too. TotalGeneral is not summed from TotalGravada, TotalInafecta and
        /// TotalIgv, and TotalGeneralLetras is not generated from TotalGeneral, so the caller must
        /// fill all of them consistently before printing.
        /// </summary>
        private string pTotalGravada;
        private string pTotalInafecta;
        private string pTotalIgv;
        private string pTotalPorIgv;
        private string pTotalGeneral;
        private string pTotalGeneralLetras;
        /// <summary>
        /// The Sunat fields hold text values kept for printing. SunatCodMsgSunatAnula and
        /// SunatMensajeAnulacion are separate from the transmission ones, so both outcomes can be
        /// stored on the same object.
        /// </summary>
        private string pSunatCDR;
        private string pSunatCodMsgSunat;
        private string pSunatCodMsgSunatAnula;
        private string pSunatMensajeTransmision;
        private string pSunatMensajeAnulacion;
        /// <summary>
        /// RutaArchivoCPE is only a path string, and nothing here checks that the file exists or
        /// opens it.
        /// </summary>
        private string pRutaArchivoCPE;
        /// <summary>
        /// TicketNombreCentroCosto and TicketProvPerResponsable are extra printable texts that are
        /// null until set, like every string field in the class.
        /// </summary>
        private string pTicketNombreCentroCosto;
        private string pTicketProvPerResponsable;

        /// <summary>
        /// The constructor assigns nothing, so numbers start at 0 and strings at null.
        /// Concatenating an unset string yields empty text, while calling a method such as Trim on
        /// one throws NullReferenceException.
        /// </summary>
        public EntImpresionComprobante()
        {
        }

        public int IngresoID
        {
            get { return pIngresoID; }
            set { pIngresoID = value; }
        }
        public Int16 SucursalID
        {
            get { return pSucursalID; }
            set { pSucursalID = value; }
        }
        public string EmpresaNombre
        {
            get { return pEmpresaNombre; }
            set { pEmpresaNombre = value; }
        }
        public string EmpresaDireccion
        {
            get { return pEmpresaDireccion; }
            set { pEmpresaDireccion = value; }
        }
        public string EmpresaTelefono
        {
            get { return pEmpresaTelefono; }
            set { pEmpresaTelefono = value; }
        }
        public string EmpresaRuc
        {
            get { return pEmpresaRuc; }
            set { pEmpresaRuc = value; }
        }
        public string TicketMedioPago
        {
            get { return pTicketMedioPago; }
            set { pTicketMedioPago = value; }
        }
        public Int16 TicketTipoDocumentoID
        {
            get { return pTicketTipoDocumentoID; }
            set { pTicketTipoDocumentoID = value; }
        }
        public string TicketDescriTipoDocumento
        {
            get { return pTicketDescriTipoDocumento; }
            set { pTicketDescriTipoDocumento = value; }
        }
        public string TicketSerie
        {
            get { return pTicketSerie; }
            set { pTicketSerie = value; }
        }
        public string TicketNumero
        {
            get { return pTicketNumero; }
            set { pTicketNumero = value; }
        }
        public string TicketSerieNumero
        {
            get { return pTicketSerieNumero; }
            set { pTicketSerieNumero = value; }
        }
        public string TicketDescriSucursal
        {
            get { return pTicketDescriSucursal; }
            set { pTicketDescriSucursal = value; }
        }
        public string TicketFechaEmision
        {
            get { return pTicketFechaEmision; }
            set { pTicketFechaEmision = value; }
        }
        public string TicketHoraEmision
        {
            get { return pTicketHoraEmision; }
            set { pTicketHoraEmision = value; }
        }
        public string TicketDescriCaja
        {
            get { return pTicketDescriCaja; }
            set { pTicketDescriCaja = value; }
        }
        public string TicketDirOficina
        {
            get { return pTicketDirOficina; }
            set { pTicketDirOficina = value; }
        }
        public string TicketNombreCajero
        {
            get { return pTicketNombreCajero; }
            set { pTicketNombreCajero = value; }
        }
        public string TicketSimboloMoneda
        {
            get { return pTicketSimboloMoneda; }
            set { pTicketSimboloMoneda = value; }
        }
        public string TicketDescriEstado
        {
            get { return pTicketDescriEstado; }
            set { pTicketDescriEstado = value; }
        }
        public string MensajeImpresora
        {
            get { return pMensajeImpresora; }
            set { pMensajeImpresora = value; }
        }
        public Int16 NCTipoDocumentoOriginalID
        {
            get { return pNCTipoDocumentoOriginalID; }
            set { pNCTipoDocumentoOriginalID = value; }
        }
        public string NCTipoDocumentoOriginal
        {
            get { return pNCTipoDocumentoOriginal; }
            set { pNCTipoDocumentoOriginal = value; }
        }
        public string NCSerieNumeroOriginal
        {
            get { return pNCSerieNumeroOriginal; }
            set { pNCSerieNumeroOriginal = value; }
        }
        public string NCSucursalOriginal
        {
            get { return pNCSucursalOriginal; }
            set { pNCSucursalOriginal = value; }
        }
        public string NCFechaDocumentoOriginal
        {
            get{return pNCFechaDocumentoOriginal;}
            set{pNCFechaDocumentoOriginal = value;}
        }
        public string NCHoraDocumentoOriginal
        {
            get { return pNCHoraDocumentoOriginal; }
            set { pNCHoraDocumentoOriginal = value; }
        }
        public string NCCajeroOriginal
        {
            get { return pNCCajeroOriginal; }
            set { pNCCajeroOriginal = value; }
        }
        public string NCMontoOriginal
        {
            get { return pNCMontoOriginal; }
            set { pNCMontoOriginal = value; }
        }
        public string NCDescriTipoDscto
        {
            get { return pNCDescriTipoDscto; }
            set { pNCDescriTipoDscto = value; }
        }
        public string ClienteTipoDocumentoID
        {
            get { return pClienteTipoDocumentoID; }
            set { pClienteTipoDocumentoID = value; }
        }
        public int ClientePersonaID
        {
            get { return pClientePersonaID; }
            set { pClientePersonaID = value; }
        }
        public string ClienteNombre
        {
            get { return pClienteNombre; }
            set { pClienteNombre = value; }
        }
        public string ClienteDireccion
        {
            get { return pClienteDireccion; }
            set { pClienteDireccion = value; }
        }
        public string ClienteDescriTipoDoc
        {
            get { return pClienteDescriTipoDoc; }
            set { pClienteDescriTipoDoc = value; }
        }
        public string ClienteNroDocumento
        {
            get { return pClienteNroDocumento; }
            set { pClienteNroDocumento = value; }
        }
        public string ClienteEmail
        {
            get { return pClienteEmail; }
            set { pClienteEmail = value; }
        }
        public string ProductoCantidad
        {
            get { return pProductoCantidad; }
            set { pProductoCantidad = value; }
        }
        public string ProductoNombre
        {
            get { return pProductoNombre; }
            set { pProductoNombre = value; }
        }
        public string ProductoPrecio
        {
            get { return pProductoPrecio; }
            set { pProductoPrecio = value; }
        }
        public string ProductoImporte
        {
            get { return pProductoImporte; }
            set { pProductoImporte = value; }
        }
        public string TotalGravada
        {
            get { return pTotalGravada; }
            set { pTotalGravada = value; }
        }
        public string TotalInafecta
        {
            get { return pTotalInafecta; }
            set { pTotalInafecta = value; }
        }
        public string TotalIgv
        {
            get { return pTotalIgv; }
            set { pTotalIgv = value; }
        }
        public string TotalPorIgv
        {
            get { return pTotalPorIgv; }
            set { pTotalPorIgv = value; }
        }
        public string TotalGeneral
        {
            get { return pTotalGeneral; }
            set { pTotalGeneral = value; }
        }
        public string TotalGeneralLetras
        {
            get { return pTotalGeneralLetras; }
            set { pTotalGeneralLetras = value; }
        }
        public string SunatCDR
        {
            get { return pSunatCDR; }
            set { pSunatCDR = value; }
        }
        public string SunatCodMsgSunat
        {
            get { return pSunatCodMsgSunat; }
            set { pSunatCodMsgSunat = value; }
        }
        public string SunatCodMsgSunatAnula
        {
            get { return pSunatCodMsgSunatAnula; }
            set { pSunatCodMsgSunatAnula = value; }
        }
        public string SunatMensajeTransmision
        {
            get { return pSunatMensajeTransmision; }
            set { pSunatMensajeTransmision = value; }
        }
        public string SunatMensajeAnulacion
        {
            get { return pSunatMensajeAnulacion; }
            set { pSunatMensajeAnulacion = value; }
        }
        /// <summary>
        /// Returns the stored path unchanged, and whether it is relative or absolute is up to the
        /// caller.
        /// </summary>
        public string RutaArchivoCPE
        {
            get { return pRutaArchivoCPE; }
            set { pRutaArchivoCPE = value; }
        }
        public string TicketNombreCentroCosto
        {
            get { return pTicketNombreCentroCosto; }
            set { pTicketNombreCentroCosto = value; }
        }
        public string TicketProvPerResponsable
        {
            get { return pTicketProvPerResponsable; }
            set { pTicketProvPerResponsable = value; }
        }
    }
}
