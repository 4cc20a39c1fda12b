/*
 * Sends electronic receipts to the SUNAT tax service by three routes and records or returns the
 * outcome: the signed-XML transmitter reached through Transmitir, a JSON HTTP API at a URL taken
 * from system settings, and the NubeFacT client. Each sending method rebuilds the client, issuer
 * and line data from movement rows it receives or loads by ID. Issuer data comes from
 * per-cash-register configuration or from branch settings. Transmitter and API results go back to
 * the database through the INGRESO_ACTUALIZAR_SUNAT or EGRESO_ACTUALIZAR_SUNAT stored procedures,
 * while the NubeFacT methods hand a Respuesta with a display message to the caller. The session is
 * the only state the class shares between calls.
 */
using PeldeZa;
using CPE;
using Dapper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using static CPE.Enumeraciones;
using TipoDocumento = CPE.Enumeraciones.TipoDocumento;
using System.Net.Http;

namespace AppNeg
{
    /// <summary>
    /// Holds nothing but the session. Every public method builds its own helpers (CNSistema,
    /// CNCaja, Transmitir, NubeFacT and others) from that session, so calls can run in any order
    /// and no result is kept on the instance between them.
    /// </summary>
    public class CPEAsincrono
    {
        /// <summary>
        /// Compared with the trimmed cod_sunat after a transmission. When it matches, mpEnviarSunat
        /// rewrites the stored row and returns true instead of false.
        /// </summary>
        private const string CodSunatDocumentoRegistrado = "CODIGO_SUNAT_DOCUMENTO_REGISTRADO";

        private PeldeZa.AppSession _appSession;
        /// <summary>
        /// The session supplies EmpresaID, which picks both the connection string and the company
        /// parameter of every stored-procedure call. It also holds the ErrorMsg list that failed
        /// configuration lookups append to.
        /// </summary>
        public CPEAsincrono(PeldeZa.AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get
            {
                return _appSession;
            }
            set
            {
                _appSession = value;
            }
        }
        /// <summary>
        /// Builds a receipt from a header row and its detail rows and asks Transmitir whether it
        /// was already accepted. If not, it transmits the receipt and stores the reply. Returns
        /// true when the document was already sent, when the reply code is "0000", or when the
        /// trimmed code equals CodSunatDocumentoRegistrado. Returns false when the cash-register
        /// configuration is missing, with the reason in ErrorMsg, and for any other reply code.
        /// </summary>
        public bool mpEnviarSunat(global::CPE.Enumeraciones.TipoProceso _TipoProceso, global::CPE.DATOSCLIENTE _DatosCliente, PeldeZa.ENTGetIngresoEgresoElectronico_Result _Cabecera, List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Detalle, global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV)
        {

            CNSistema _ObjCSistema = new CNSistema(this.appSession);
            CPE.DATOSEMPRESA _DatosEmpresa;
            CPE.CPE_DETALLE _CPEDetalle;
            CPE.CPE_RTA _CPERTA;
            CPE.DATOSCLIENTE _DatosCliente1;

            Transmitir _dTransmitir = new Transmitir();

            // Header amounts are converted once here. Inafecto sends only _MontoTotalDHC, while
            // Exonerado and Grabado also send the base and IGV amounts.
            decimal _MontoBIDHC = Convert.ToDecimal(_Cabecera.BaseImponible);
            // System-wide IGV percentage. It is read only by the Grabado branch of the line loop,
            // to strip tax from unit prices; the header transmission passes the row's own PorIgv
            // instead.
            decimal _Porcentaje = Convert.ToDecimal(_ObjCSistema.cgPorcentajeIGV);
            decimal _MontoIGVDHC = Convert.ToDecimal(_Cabecera.MontoIgv);
            decimal _MontoTotalDHC = Convert.ToDecimal(_Cabecera.MontoTotal);
            string _Serie = _Cabecera.SerieDoc;
            string _Numero = _Cabecera.NumeroDoc;
            DateTime _Fecha = Convert.ToDateTime(_Cabecera.FechaDocumento);
            // Starts as NotaIngreso, which is also what any code outside the switch below
            // produces.
            CPE.Enumeraciones.TipoDocumento _TipoDocumentoSunat = TipoDocumento.NotaIngreso;

            CNTipoDocumento _objCNTipoDocumento = new CNTipoDocumento(this.appSession);

            // The government code (TipoDocumentoGob) of this document type decides which receipt
            // type is handed to the transmitter.
            PeldeZa.ENTTipoDocumento _ENTTipoDocumento = _objCNTipoDocumento.mpObtenerTipoDocumento(_Cabecera.TipoDocumentoID);


            // A null code becomes an empty or null string, and either one lands in the default
            // branch. Only the four listed codes map to Factura, BoletaVenta, NotaCredito or
            // NotaDebito.
            switch (Convert.ToString(_ENTTipoDocumento.TipoDocumentoGob))
            {
                case "01":
                    _TipoDocumentoSunat = TipoDocumento.Factura;
                    break;
                case "03":
                    _TipoDocumentoSunat = TipoDocumento.BoletaVenta;
                    break;
                case "07":
                    _TipoDocumentoSunat = TipoDocumento.NotaCredito;
                    break;
                case "08":
                    _TipoDocumentoSunat = TipoDocumento.NotaDebito;
                    break;
                default:
                    _TipoDocumentoSunat = TipoDocumento.NotaIngreso;
                    break;
            }

            PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = new PeldeZa.ENTGetCajaTipoDocumento_Result();
            CNCaja _CNCaja = new CNCaja(this.appSession);
            // The register record supplies the certificate path and output folder used further
            // down.
            PeldeZa.ENTCaja _EntCaja = _CNCaja.mpObtenerCajasXID(_Cabecera.CajaID);
            // Issuer data comes from the first configuration row that matches this register,
            // document type, series and branch. Any further rows are ignored.
            List<PeldeZa.ENTGetCajaTipoDocumento_Result> _List_ENTGetCajaTipoDocumento_Result = _CNCaja.mpObtenerCajaTiposDocumentosSeries(_Cabecera.CajaID, _Cabecera.TipoDocumentoID, _Cabecera.SerieDoc, _Cabecera.SucursalID);
            if (_List_ENTGetCajaTipoDocumento_Result.Count == 0)
            {
                // Nothing has been sent or written yet, so returning false here leaves the
                // database untouched. The caller reads the reason from ErrorMsg.
                this.appSession.ErrorMsg.Add("Configuración de tipos documentos por caja no encontrados, por favor verificar");
                return false;
            }
            else
            {
                _ENTGetCajaTipoDocumento_ResultXCaja = _List_ENTGetCajaTipoDocumento_Result[0];
            }


            // A separate client object is filled field by field from the argument. The country is
            // forced to Peru whatever the caller set.
            _DatosCliente1 = new DATOSCLIENTE();
            _DatosCliente1.NroDocumentoCliente = _DatosCliente.NroDocumentoCliente;
            _DatosCliente1.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
            _DatosCliente1.TipoDocumentoCliente = _DatosCliente.TipoDocumentoCliente;
            _DatosCliente1.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
            _DatosCliente1.PaisCliente = CodigoPais.Peru;
            _DatosCliente1.DireccionCliente = _DatosCliente.DireccionCliente;
            _DatosCliente1.DepartamentoCliente = _DatosCliente.DepartamentoCliente;
            _DatosCliente1.ProvinciaCliente = _DatosCliente.ProvinciaCliente;
            _DatosCliente1.DistritoCliente = _DatosCliente.DistritoCliente;

            _DatosEmpresa = new DATOSEMPRESA();
            // Issuer identity, address, SOL user and passwords all come from the selected
            // configuration row, and the issuer's document type is fixed to RUC.
            _DatosEmpresa.NroDocumentoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatRUC;
            _DatosEmpresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
            _DatosEmpresa.NombreComercialEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatNombreComercial;
            _DatosEmpresa.RazonSocialEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatRazonSocial;
            _DatosEmpresa.CodigoUbigeoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatUbigeo;
            _DatosEmpresa.DireccionEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDireccionEmpresa;
            _DatosEmpresa.DepartamentoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDepartamento;
            _DatosEmpresa.ProvinciaEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatProvincia;
            _DatosEmpresa.DistritoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDistrito;
            _DatosEmpresa.PaisEmpresa = CodigoPais.Peru;
            _DatosEmpresa.ContactoEmpresa = string.Empty;
            _DatosEmpresa.UsuarioSOLEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolUsuario;
            _DatosEmpresa.PasswordSOLEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolPassword;

            //** Es la clave de la firma digital.
            _DatosEmpresa.PasswordFirmaDigital = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolPasswordCertDig;

            // When the register's certificate path or output folder is null or empty, a fixed
            // local path is used instead, so a register without these settings still yields a
            // value.
            _DatosEmpresa.XERT_RUTA_FIRMA = (string.IsNullOrEmpty(_EntCaja.SunatRutaCertificado)) ? "C:\\GARTADOR\\Comprobantes\\CERT\\certificado.pfx" : _EntCaja.SunatRutaCertificado;
            _DatosEmpresa.XERT_RUTA_PRODUCCION = (string.IsNullOrEmpty(_EntCaja.SunatRutaProduccion)) ? "C:\\GARTADOR\\Comprobantes\\DOC\\" : _EntCaja.SunatRutaProduccion;
            // Both the test and production service URLs come from system settings and travel to
            // Transmitir with the issuer data.
            _DatosEmpresa.XERT_SUNAT_URL_PRUEBA = _ObjCSistema.cgSunatServicioPrueba;
            _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION = _ObjCSistema.cgSunatServicioProduccion;

            List<CPE.CPE_DETALLE> _ListaDetalle = new List<CPE.CPE_DETALLE>();

            // Builds one CPE_DETALLE per detail row, in order. The unit code is always "NIU", and
            // Descripcion must not be null because it is trimmed.
            for (int i = 0; i < _Detalle.Count; i++)
            {
                _CPEDetalle = new CPE.CPE_DETALLE();
                _CPEDetalle.CODIGO = _Detalle[i].CodigoArticulo.ToString();
                _CPEDetalle.DESCRIPCION = _Detalle[i].Descripcion.Trim();
                _CPEDetalle.UNIDAD_MEDIDA = "NIU";

                _CPEDetalle.CANTIDAD = _Detalle[i].Cantidad;
                _CPEDetalle.PRECIO = _Detalle[i].MonACobrarPrecio;

                // Grabado rows hold prices with tax included, so the untaxed price is derived from
                // the system percentage. The other affectations treat the stored price as final.
                if (_TipoAfectacionIGV == Enumeraciones.TipoAfectacionGeneral.Grabado_IGV)
                {

                    // Worked example with a setting of 18: a price of 118 is divided by 0.18 + 1 =
                    // 1.18, giving 100. The quotient stays unrounded until the steps below.
                    decimal _PrecioSinIGVTypeDetalle = (Convert.ToDecimal(_CPEDetalle.PRECIO) / ((Convert.ToDecimal(_Porcentaje) / 100) + 1));

                    // The amount is quantity times the untaxed price, rounded to 2 places with
                    // decimal's default to-even rounding. 3 units at 100 give 300.00, and a
                    // midpoint such as 0.125 becomes 0.12. The unit price without tax is kept to 5
                    // places just below, so 118 / 1.18 is stored as 100.00000.
                    _CPEDetalle.IMPORTE = Convert.ToDecimal(Math.Round(Convert.ToDecimal(_Detalle[i].Cantidad) * _PrecioSinIGVTypeDetalle, 2));
                    // Sub-total and IGV are copied from the row, not recomputed from the rounded
                    // amount. IMPORTE and SUB_TOTAL can therefore differ when the stored figures
                    // were rounded another way.
                    _CPEDetalle.SUB_TOTAL = _Detalle[i].BaseImponibleDetalle;
                    _CPEDetalle.IGV = _Detalle[i].MontoIgvDetalle;

                    decimal _TotalDetalle = Convert.ToDecimal(_CPEDetalle.SUB_TOTAL) + Convert.ToDecimal(_CPEDetalle.IGV);
                    //debo calcular el precio unitario sin impuesto aparece en el sunat
                    _CPEDetalle.PRECIO_SIN_IMPUESTO = Math.Round(_PrecioSinIGVTypeDetalle, 5);
                    _ListaDetalle.Add(_CPEDetalle);
                }
                else
                {
                    // For non-Grabado lines the amount is quantity times price, rounded to 2
                    // places: 2 × 12.345 gives 24.69. The sub-total equals that amount, IGV is
                    // copied from the row, and the untaxed unit price equals the price.
                    _CPEDetalle.IMPORTE = (Math.Round(Convert.ToDecimal(_CPEDetalle.CANTIDAD * _CPEDetalle.PRECIO), 2));
                    _CPEDetalle.SUB_TOTAL = _CPEDetalle.IMPORTE;
                    _CPEDetalle.IGV = Convert.ToDecimal(_Detalle[i].MontoIgvDetalle);
                    _CPEDetalle.PRECIO_SIN_IMPUESTO = _CPEDetalle.PRECIO;
                    _ListaDetalle.Add(_CPEDetalle);
                }
            }

            // Only series and number are needed for the already-sent query that follows.
            DATOSDOCUMENTO _Doc = new DATOSDOCUMENTO();
            _Doc.SerieComprobante = _Cabecera.SerieDoc;
            _Doc.NumeroComprobante = _Cabecera.NumeroDoc;


            // GUARDAR LOS REGISTROS de CDR en la BD
            #region ACTUALIZAR DATAPOS CDR

            using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SI YA EXISTE EL CDR, NO SE DEBE VOLVER A GENERAR, SINO SALDRA ERROR DE DOC YA EXISTE
                if (_dTransmitir.mpConsultaDocumentoEnvioExitoso(_DatosEmpresa, Convert.ToInt16(_Cabecera.TipoDocumentoID), _Doc) == true)
                {
                    // Reached only when Transmitir reports the document as already accepted. It is
                    // not sent again; instead the stored code is set to "0000", and only when the
                    // row doesn't already hold "0000".
                    if (_Cabecera.CodMsgSunat != "0000")
                    {
                        String msgsunat = String.Empty;
                        // Only TipoDocumentoID 1, 3 and 13 are updated. For any other ID nothing
                        // is written, but the method still returns true below.
                        switch (_Cabecera.TipoDocumentoID)
                        { 
                            // Factura case. The message names the document by series and number,
                            // and the signed-XML and CDR columns are written as empty strings.
                            case 1:
                                msgsunat = "La factura " + _Doc.SerieComprobante + "-" + _Doc.NumeroComprobante + " ha sido aceptado sin errores";
                                // Dapper opens the closed connection for this call. EmpresaID
                                // chooses the company both for the connection string and as a
                                // procedure parameter.
                                _cn.Execute("INGRESO_ACTUALIZAR_SUNAT", new { P_IntIngresoID = _Cabecera.MovimientoID, P_VchSunatCodMsgSunat = "0000", P_VchSunatMsgSunat = msgsunat, P_VchSunatXmlFirmadoSunat = "", P_VchSunatCdrSunat = "", P_VchIdentityUserHost = (string)null, P_IntEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                                break;
                            // Boleta case. It writes the same fields as the factura case; only the
                            // wording of the message differs.
                            case 3:
                                msgsunat = "La boleta de venta " + _Doc.SerieComprobante + "-" + _Doc.NumeroComprobante + " ha sido aceptado sin errores";
                                _cn.Execute("INGRESO_ACTUALIZAR_SUNAT", new { P_IntIngresoID = _Cabecera.MovimientoID, P_VchSunatCodMsgSunat = "0000", P_VchSunatMsgSunat = msgsunat, P_VchSunatXmlFirmadoSunat = "", P_VchSunatCdrSunat = "", P_VchIdentityUserHost = (string)null, P_IntEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                                break;
                            case 13:
                                // This call passes an empty message text, unlike the two INGRESO
                                // cases above, so only the code and the empty message and XML
                                // fields are written for an EGRESO row.
                                _cn.Execute("EGRESO_ACTUALIZAR_SUNAT", new { P_IntIngNroRegistro = Convert.ToInt32(_Cabecera.MovimientoID), P_VchSunatCodMsgSunat = "0000", P_VchSunatMsgSunat = "", P_VchSunatXmlFirmadoSunat = "", P_IntEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                                break;
                        }
                    }
                    // Returning here disposes the connection and skips transmission, whatever code
                    // the row held before.
                    return true;
                }
            }
            #endregion




            // The incoming process type is only a starting value. Every branch of the switch, the
            // default included, overwrites it from the system setting: "P", "O" and "B" pick
            // Produccion, Homologacion and Beta, and anything else means Produccion.
            CPE.Enumeraciones.TipoProceso tipoEnvioSunat = _TipoProceso;
            switch (_ObjCSistema.cgSunatTipoProceso)
            {
                case "P":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Produccion;
                    break;
                case "O":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Homologacion;
                    break;
                case "B":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Beta;
                    break;
                default:
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Produccion;
                    break;
            }

            // This new, empty response is what remains when no branch below transmits, for example
            // an Inafecto document that is neither a boleta nor a factura.
            _CPERTA = new CPE.CPE_RTA();

            // Each affectation fills the amount arguments differently. Inafecto sends the total as
            // the first amount with zeros elsewhere, Exonerado sends base and IGV with no
            // percentage, and Grabado also sends the row's PorIgv as the percentage.
            switch (_TipoAfectacionIGV)
            {
                case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                    // Inafecto boletas and facturas differ only in the document-level IGV
                    // affectation value they pass. Every other argument is the same.
                    if (_TipoDocumentoSunat == Enumeraciones.TipoDocumento.BoletaVenta)
                    {
                        _CPERTA = _dTransmitir.mpTramsmitir(tipoEnvioSunat, _Cabecera.CondicionVentaID, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta, _MontoTotalDHC, 0, 0, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    }
                    else if (_TipoDocumentoSunat == Enumeraciones.TipoDocumento.Factura)
                    {
                        _CPERTA = _dTransmitir.mpTramsmitir(tipoEnvioSunat, _Cabecera.CondicionVentaID, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.IgvGravado_Inafecto, _MontoTotalDHC, 0, 0, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    }

                    break;

                case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                    // Exonerado passes the header base and IGV exactly as stored. Nothing here
                    // checks that they agree with the total.
                    _CPERTA = _dTransmitir.mpTramsmitir(tipoEnvioSunat, _Cabecera.CondicionVentaID, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.IgvGravado_Exonerado, _MontoBIDHC, 0, _MontoIGVDHC, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    break;

                case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                    // Grabado passes base, PorIgv, IGV and total as read from the header. For
                    // example, base 100, IGV 18 and total 118 go through unchanged, together with
                    // the detail list whose untaxed prices used the system percentage.
                    _CPERTA = _dTransmitir.mpTramsmitir(tipoEnvioSunat, _Cabecera.CondicionVentaID, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.Gravado_Onerosa, _MontoBIDHC, Convert.ToDecimal(_Cabecera.PorIgv), _MontoIGVDHC, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    break;
            }

            //GUARDAR LOS REGISTROS de CDR en la BD
            if (_Cabecera.TipoMovimiento == "N")
            {
                // A TipoMovimiento of "N" sends the result to the EGRESO procedure, keyed by
                // IngNroRegistro; any other value goes to INGRESO, keyed by IngresoID. The reply
                // is stored whether or not it signals success.
                using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // For EGRESO, the CPE hash goes into the message parameter and the CDR hash
                    // into the signed-XML parameter. This procedure takes no separate CDR or
                    // user-host parameter.
                    var _Param = new
                    {
                        P_IntIngNroRegistro = Convert.ToInt32(_Cabecera.MovimientoID),
                        P_VchSunatCodMsgSunat = _CPERTA.cod_sunat,
                        P_VchSunatMsgSunat = _CPERTA.hash_cpe,
                        P_VchSunatXmlFirmadoSunat = _CPERTA.hash_cdr,
                        P_IntEmpresaID = appSession.EmpresaID
                    };
                    _cn.Execute("EGRESO_ACTUALIZAR_SUNAT", _Param, commandType: CommandType.StoredProcedure);
                }
            }
            else
            {
                // INGRESO stores the code, message, CPE hash and CDR hash in their own parameters,
                // with a null user host.
                using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var _Param = new
                    {
                        P_IntIngresoID = Convert.ToInt32(_Cabecera.MovimientoID),
                        P_VchSunatCodMsgSunat = _CPERTA.cod_sunat,
                        P_VchSunatMsgSunat = _CPERTA.msj_sunat,
                        P_VchSunatXmlFirmadoSunat = _CPERTA.hash_cpe,
                        P_VchSunatCdrSunat = _CPERTA.hash_cdr,
                        P_VchIdentityUserHost = (string)null,
                        P_IntEmpresaID = appSession.EmpresaID,
                    };
                    // Any exception from the procedure call propagates to the caller after the
                    // document has already been transmitted.
                    _cn.Execute("INGRESO_ACTUALIZAR_SUNAT", _Param, commandType: CommandType.StoredProcedure);
                }
            }


            // The reply has already been stored above, so a failing code still leaves its text in
            // the database before false is returned.
            if (_CPERTA.cod_sunat != "0000")//Si no se envio el documento es un error sino se guarda el registro
            {
                // The trimmed code is compared with the registered-document constant. A match
                // rewrites the row and the call counts as success.
                if (_CPERTA.cod_sunat.Trim() == CodSunatDocumentoRegistrado)
                {
                    // For EGRESO the code is rewritten as "0000", while the INGRESO branch below
                    // stores the returned code unchanged. The two tables therefore end up holding
                    // different codes for the same outcome.
                    if (_Cabecera.TipoMovimiento == "N")
                    {
                        using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var _Param = new
                            {
                                P_IntIngNroRegistro = Convert.ToInt32(_Cabecera.MovimientoID),
                                P_VchSunatCodMsgSunat = "0000",
                                P_VchSunatMsgSunat = _CPERTA.hash_cpe,
                                P_VchSunatXmlFirmadoSunat = _CPERTA.hash_cdr,
                                P_IntEmpresaID = appSession.EmpresaID
                            };
                            // Same parameter layout as the earlier EGRESO write, with the code
                            // replaced by "0000".
                            _cn.Execute("EGRESO_ACTUALIZAR_SUNAT", _Param, commandType: CommandType.StoredProcedure);
                        }
                    }
                    else
                    {
                        // This repeats the INGRESO write made just above with the same values.
                        using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var _Param = new
                            {
                                P_IntIngresoID = Convert.ToInt32(_Cabecera.MovimientoID),
                                P_VchSunatCodMsgSunat = _CPERTA.cod_sunat,
                                P_VchSunatMsgSunat = _CPERTA.msj_sunat,
                                P_VchSunatXmlFirmadoSunat = _CPERTA.hash_cpe,
                                P_VchSunatCdrSunat = _CPERTA.hash_cdr,
                                P_VchIdentityUserHost = (string)null,
                                P_IntEmpresaID = appSession.EmpresaID,
                            };
                            _cn.Execute("INGRESO_ACTUALIZAR_SUNAT", _Param, commandType: CommandType.StoredProcedure);
                        }
                    }
                    // The caller sees success even though the transmitter did not return "0000".
                    return true;
                }
                // Any other non-"0000" code is reported as failure.
                return false;
            }
            // Reached only when the reply code is exactly "0000".
            return true;

        }
        /// <summary>
        /// Performs the same lookups and builds the same client, issuer and lines as mpEnviarSunat,
        /// but calls mpTramsmitirXML, which takes no sale-condition argument. It neither queries
        /// the already-sent status nor writes to the database. Returns null when the cash-register
        /// configuration is missing, and a fresh CPE_RTA when no affectation branch transmits.
        /// </summary>
        public CPE.CPE_RTA mpGenerarXML(global::CPE.Enumeraciones.TipoProceso _TipoProceso, global::CPE.DATOSCLIENTE _DatosCliente, PeldeZa.ENTGetIngresoEgresoElectronico_Result _Cabecera, List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Detalle, global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV)
        {

            CNSistema _ObjCSistema = new CNSistema(this.appSession);
            CPE.DATOSEMPRESA _DatosEmpresa;
            CPE.CPE_DETALLE _CPEDetalle;
            CPE.CPE_RTA _CPERTA;
            CPE.DATOSCLIENTE _DatosCliente1;

            Transmitir _dTransmitir = new Transmitir();

            decimal _MontoBIDHC = Convert.ToDecimal(_Cabecera.BaseImponible);
            // System IGV percentage, used only for the per-line untaxed prices, as in
            // mpEnviarSunat.
            decimal _Porcentaje = Convert.ToDecimal(_ObjCSistema.cgPorcentajeIGV);
            decimal _MontoIGVDHC = Convert.ToDecimal(_Cabecera.MontoIgv);
            decimal _MontoTotalDHC = Convert.ToDecimal(_Cabecera.MontoTotal);
            string _Serie = _Cabecera.SerieDoc;
            string _Numero = _Cabecera.NumeroDoc;
            DateTime _Fecha = Convert.ToDateTime(_Cabecera.FechaDocumento);
            CPE.Enumeraciones.TipoDocumento _TipoDocumentoSunat = TipoDocumento.NotaIngreso;

            CNTipoDocumento _objCNTipoDocumento = new CNTipoDocumento(this.appSession);

            PeldeZa.ENTTipoDocumento _ENTTipoDocumento = _objCNTipoDocumento.mpObtenerTipoDocumento(_Cabecera.TipoDocumentoID);

            // Same mapping as the sending path: codes 01, 03, 07 and 08 pick specific receipt
            // types, and everything else becomes NotaIngreso.
            switch (Convert.ToString(_ENTTipoDocumento.TipoDocumentoGob))
            {
                case "01":
                    _TipoDocumentoSunat = TipoDocumento.Factura;
                    break;
                case "03":
                    _TipoDocumentoSunat = TipoDocumento.BoletaVenta;
                    break;
                case "07":
                    _TipoDocumentoSunat = TipoDocumento.NotaCredito;
                    break;
                case "08":
                    _TipoDocumentoSunat = TipoDocumento.NotaDebito;
                    break;
                default:
                    _TipoDocumentoSunat = TipoDocumento.NotaIngreso;
                    break;
            }


            PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = new PeldeZa.ENTGetCajaTipoDocumento_Result();
            CNCaja _CNCaja = new CNCaja(this.appSession);
            PeldeZa.ENTCaja _EntCaja = _CNCaja.mpObtenerCajasXID(_Cabecera.CajaID);
            List<PeldeZa.ENTGetCajaTipoDocumento_Result> _List_ENTGetCajaTipoDocumento_Result = _CNCaja.mpObtenerCajaTiposDocumentosSeries(_Cabecera.CajaID, _Cabecera.TipoDocumentoID, _Cabecera.SerieDoc, _Cabecera.SucursalID);
            if (_List_ENTGetCajaTipoDocumento_Result.Count == 0)
            {
                this.appSession.ErrorMsg.Add("Configuración de tipos documentos por caja no encontrados, por favor verificar");
                // Null, not an empty response, signals the configuration failure; the reason is in
                // ErrorMsg.
                return null;
            }
            else
            {
                _ENTGetCajaTipoDocumento_ResultXCaja = _List_ENTGetCajaTipoDocumento_Result[0];
            }

            // Client fields are copied as in mpEnviarSunat, with the country forced to Peru.
            _DatosCliente1 = new DATOSCLIENTE();
            _DatosCliente1.NroDocumentoCliente = _DatosCliente.NroDocumentoCliente;
            _DatosCliente1.RazonSocialCliente = _DatosCliente.RazonSocialCliente;
            _DatosCliente1.TipoDocumentoCliente = _DatosCliente.TipoDocumentoCliente;
            _DatosCliente1.NombreCiudadCliente = _DatosCliente.NombreCiudadCliente;
            _DatosCliente1.PaisCliente = CodigoPais.Peru;
            _DatosCliente1.DireccionCliente = _DatosCliente.DireccionCliente;
            _DatosCliente1.DepartamentoCliente = _DatosCliente.DepartamentoCliente;
            _DatosCliente1.ProvinciaCliente = _DatosCliente.ProvinciaCliente;
            _DatosCliente1.DistritoCliente = _DatosCliente.DistritoCliente;

            _DatosEmpresa = new DATOSEMPRESA();

            _DatosEmpresa.NroDocumentoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatRUC;
            _DatosEmpresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
            _DatosEmpresa.NombreComercialEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatNombreComercial;
            _DatosEmpresa.RazonSocialEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatRazonSocial;
            _DatosEmpresa.CodigoUbigeoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatUbigeo;
            _DatosEmpresa.DireccionEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDireccionEmpresa;
            _DatosEmpresa.DepartamentoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDepartamento;
            _DatosEmpresa.ProvinciaEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatProvincia;
            _DatosEmpresa.DistritoEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatDistrito;
            _DatosEmpresa.PaisEmpresa = CodigoPais.Peru;
            _DatosEmpresa.ContactoEmpresa = string.Empty;
            _DatosEmpresa.UsuarioSOLEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolUsuario;
            _DatosEmpresa.PasswordSOLEmpresa = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolPassword;

            //** Es la clave de la firma digital.
            _DatosEmpresa.PasswordFirmaDigital = _ENTGetCajaTipoDocumento_ResultXCaja.SunatSolPasswordCertDig;


            // Same fallback as the sending path: fixed local paths when the register has none
            // configured.
            _DatosEmpresa.XERT_RUTA_FIRMA = (string.IsNullOrEmpty(_EntCaja.SunatRutaCertificado)) ? "C:\\GARTADOR\\Comprobantes\\CERT\\certificado.pfx" : _EntCaja.SunatRutaCertificado;
            _DatosEmpresa.XERT_RUTA_PRODUCCION = (string.IsNullOrEmpty(_EntCaja.SunatRutaProduccion)) ? "C:\\GARTADOR\\Comprobantes\\DOC\\" : _EntCaja.SunatRutaProduccion;
            _DatosEmpresa.XERT_SUNAT_URL_PRUEBA = _ObjCSistema.cgSunatServicioPrueba;
            _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION = _ObjCSistema.cgSunatServicioProduccion;

            List<CPE.CPE_DETALLE> _ListaDetalle = new List<CPE.CPE_DETALLE>();
            // Line amounts are computed exactly as in mpEnviarSunat, so generated and transmitted
            // documents carry the same figures. A change to one loop has to be repeated in the
            // other.
            for (int i = 0; i < _Detalle.Count; i++)
            {
                _CPEDetalle = new CPE.CPE_DETALLE();
                _CPEDetalle.CODIGO = _Detalle[i].CodigoArticulo.ToString();
                _CPEDetalle.DESCRIPCION = _Detalle[i].Descripcion.Trim();
                _CPEDetalle.UNIDAD_MEDIDA = "NIU";
                _CPEDetalle.CANTIDAD = _Detalle[i].Cantidad;
                _CPEDetalle.PRECIO = _Detalle[i].MonACobrarPrecio;

                if (_TipoAfectacionIGV == Enumeraciones.TipoAfectacionGeneral.Grabado_IGV)
                {

                    // Another example: with a system percentage of 10, a price of 55 becomes 55 /
                    // 1.10 = 50. Four units then give an IMPORTE of 200.00 and an untaxed unit
                    // price of 50.00000.
                    decimal _PrecioSinIGVTypeDetalle = (Convert.ToDecimal(_CPEDetalle.PRECIO) / ((Convert.ToDecimal(_Porcentaje) / 100) + 1));

                    _CPEDetalle.IMPORTE = Convert.ToDecimal(Math.Round(Convert.ToDecimal(_Detalle[i].Cantidad) * _PrecioSinIGVTypeDetalle, 2));
                    _CPEDetalle.SUB_TOTAL = _Detalle[i].BaseImponibleDetalle;
                    _CPEDetalle.IGV = _Detalle[i].MontoIgvDetalle;

                    decimal _TotalDetalle = Convert.ToDecimal(_CPEDetalle.SUB_TOTAL) + Convert.ToDecimal(_CPEDetalle.IGV);
                    //debo calcular el precio unitario sin impuesto aparece en el sunat
                    _CPEDetalle.PRECIO_SIN_IMPUESTO = Math.Round(_PrecioSinIGVTypeDetalle, 5);
                    _ListaDetalle.Add(_CPEDetalle);
                }
                else
                {
                    // Untaxed lines use the price as it stands: 3 × 7.5 gives 22.50, and that
                    // figure is also the sub-total.
                    _CPEDetalle.IMPORTE = (Math.Round(Convert.ToDecimal(_CPEDetalle.CANTIDAD * _CPEDetalle.PRECIO), 2));
                    _CPEDetalle.SUB_TOTAL = _CPEDetalle.IMPORTE;
                    _CPEDetalle.IGV = Convert.ToDecimal(_Detalle[i].MontoIgvDetalle);
                    _CPEDetalle.PRECIO_SIN_IMPUESTO = _CPEDetalle.PRECIO;
                    _ListaDetalle.Add(_CPEDetalle);
                }
            }

            CPE.Enumeraciones.TipoProceso tipoEnvioSunat = _TipoProceso;
            // The passed process type is replaced by the system setting, as in mpEnviarSunat.
            switch (_ObjCSistema.cgSunatTipoProceso)
            {
                case "P":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Produccion;
                    break;
                case "O":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Homologacion;
                    break;
                case "B":
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Beta;
                    break;
                default:
                    tipoEnvioSunat = Enumeraciones.TipoProceso.Produccion;
                    break;
            }

            _CPERTA = new CPE.CPE_RTA();

            // Same affectation branches and amount layout as the sending path, minus the
            // sale-condition argument.
            switch (_TipoAfectacionIGV)
            {
                case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                    if (_TipoDocumentoSunat == Enumeraciones.TipoDocumento.BoletaVenta)
                    {
                        _CPERTA = _dTransmitir.mpTramsmitirXML(tipoEnvioSunat, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta, _MontoTotalDHC, 0, 0, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    }
                    else if (_TipoDocumentoSunat == Enumeraciones.TipoDocumento.Factura)
                    {
                        _CPERTA = _dTransmitir.mpTramsmitirXML(tipoEnvioSunat, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.IgvGravado_Inafecto, _MontoTotalDHC, 0, 0, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    }

                    break;

                case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                    _CPERTA = _dTransmitir.mpTramsmitirXML(tipoEnvioSunat, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.IgvGravado_Exonerado, _MontoBIDHC, 0, _MontoIGVDHC, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    break;

                case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                    _CPERTA = _dTransmitir.mpTramsmitirXML(tipoEnvioSunat, Enumeraciones.TipoPeracion.Venta_Interna, Enumeraciones.TipoAfectacionDocumentoIGV.Gravado_Onerosa, _MontoBIDHC, Convert.ToDecimal(_Cabecera.PorIgv), _MontoIGVDHC, 0, 0, _MontoTotalDHC, 0, string.Empty, null, string.Empty, string.Empty, string.Empty, _Serie, _Numero, _Fecha, _Fecha, _TipoDocumentoSunat, Enumeraciones.TipoMoneda.Soles, string.Empty, Enumeraciones.TipoComprobanteNotaCreditoDebito.ANULACION_DE_LA_OPERACION, string.Empty, Enumeraciones.MotivoNotaCreditoNotaDebito.Devolucion, _DatosCliente1, _DatosEmpresa, _ListaDetalle);
                    break;
            }
            // This can still be the instance created above when no branch assigned a result.
            return _CPERTA;
          

        }

        /// <summary>
        /// Asks Transmitir whether a document was already accepted, using issuer data from the
        /// branch (sucursal) rather than a cash register. Only identity and credentials are set on
        /// the issuer object, with no certificate path or service URLs. Returns Transmitir's answer
        /// unchanged.
        /// </summary>
        public bool mpDocumentoTransmitidoOK(short tipoDocumentoID, string serieDoc, string numeroDoc, short sucursalID)
        {
            Transmitir _dTransmitir = new Transmitir();


            CNSucursal _objCNSucursal = new CNSucursal(this.appSession);
            // Branch settings provide the RUC, names, address and SOL credentials for the query.
            PeldeZa.ENTGetSucursalAll_Result _ENTSucursal = _objCNSucursal.mpObtenerSucursalXID(Convert.ToInt16(sucursalID));

            CPE.DATOSEMPRESA _DatosEmpresa = new DATOSEMPRESA();
            _DatosEmpresa.NroDocumentoEmpresa = _ENTSucursal.SunatRUC;
            _DatosEmpresa.TipoDocumentoEmpresa = CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
            _DatosEmpresa.NombreComercialEmpresa = _ENTSucursal.SunatNombreComercial;
            _DatosEmpresa.RazonSocialEmpresa = _ENTSucursal.SunatRazonSocial;
            _DatosEmpresa.CodigoUbigeoEmpresa = _ENTSucursal.SunatUbigeo;
            _DatosEmpresa.DireccionEmpresa = _ENTSucursal.SunatDireccionEmpresa;
            _DatosEmpresa.DepartamentoEmpresa = _ENTSucursal.SunatDepartamento;
            _DatosEmpresa.ProvinciaEmpresa = _ENTSucursal.SunatProvincia;
            _DatosEmpresa.DistritoEmpresa = _ENTSucursal.SunatDistrito;
            _DatosEmpresa.PaisEmpresa = CodigoPais.Peru;
            _DatosEmpresa.ContactoEmpresa = string.Empty;
            _DatosEmpresa.UsuarioSOLEmpresa = _ENTSucursal.SunatSolUsuario;
            _DatosEmpresa.PasswordSOLEmpresa = _ENTSucursal.SunatSolPassword;

            //** Es la clave de la firma digital.
            _DatosEmpresa.PasswordFirmaDigital = _ENTSucursal.SunatSolPasswordCertDig;

            // Series and number identify the document; the type is passed separately as an Int16.
            DATOSDOCUMENTO _Doc = new DATOSDOCUMENTO();
            _Doc.SerieComprobante = serieDoc;
            _Doc.NumeroComprobante = numeroDoc;

            // SI YA EXISTE EL CDR, NO SE DEBE VOLVER A GENERAR, SINO SALDRA ERROR DE DOC YA EXISTE
            if (_dTransmitir.mpConsultaDocumentoEnvioExitoso(_DatosEmpresa, Convert.ToInt16(tipoDocumentoID), _Doc) == true)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Builds a CPEDocumento from branch settings, the header row and the given detail rows,
        /// serializes it to JSON and posts it to the configured API URL. Returns the deserialized
        /// reply. An HTTP status outside the success range throws from EnsureSuccessStatusCode, so
        /// no reply object comes back in that case.
        /// </summary>
        public async Task<PeldeZa.SunatRespuestaApi> mpEnviarSunatApiBoletaFactura(global::CPE.Enumeraciones.TipoProceso _TipoProceso, global::CPE.DATOSCLIENTE _DatosCliente, PeldeZa.ENTGetIngresoEgresoElectronico_Result _Cabecera, List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Detalle, global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV)
        {


            CNSistema _ObjCSistema = new CNSistema(this.appSession);

            CNTipoDocumento _objCNTipoDocumento = new CNTipoDocumento(this.appSession);


            CNSucursal _objCNSucursal = new CNSucursal(this.appSession);
            // Issuer data here comes from the header row's branch, not from the cash-register
            // configuration used by the transmitter path.
            PeldeZa.ENTGetSucursalAll_Result _ENTSucursal = _objCNSucursal.mpObtenerSucursalXID(Convert.ToInt16(_Cabecera.SucursalID));

            PeldeZa.ENTTipoDocumento _ENTTipoDocumento = _objCNTipoDocumento.mpObtenerTipoDocumento(_Cabecera.TipoDocumentoID);

            // A new document is built on each call. The null checks that follow create nested
            // objects only when CPEDocumento's constructor didn't already.
            PeldeZa.CPEDocumento _NubeFactBoletaFactura = new PeldeZa.CPEDocumento();

            if (_NubeFactBoletaFactura.empresa == null)
            {
                _NubeFactBoletaFactura.empresa = new PeldeZa.CPEEmpresa();
            }
            _NubeFactBoletaFactura.empresa.ruc = _ENTSucursal.SunatRUC;
            _NubeFactBoletaFactura.empresa.razon_social = _ENTSucursal.SunatRazonSocial;
            _NubeFactBoletaFactura.empresa.nombre_comercial = _ENTSucursal.SunatNombreComercial;
            _NubeFactBoletaFactura.empresa.domicilio_fiscal = _ENTSucursal.SunatDireccionEmpresa;
            _NubeFactBoletaFactura.empresa.ubigeo = _ENTSucursal.SunatUbigeo;
            _NubeFactBoletaFactura.empresa.urbanizacion = _ENTSucursal.Direccion;
            _NubeFactBoletaFactura.empresa.distrito = _ENTSucursal.SunatDistrito;
            _NubeFactBoletaFactura.empresa.provincia = _ENTSucursal.SunatProvincia;
            _NubeFactBoletaFactura.empresa.departamento = _ENTSucursal.SunatDepartamento;
            _NubeFactBoletaFactura.empresa.cuenta_detraccion = String.Empty;


            // The mode is set to the literal "0000". The secondary production user and password
            // are the branch's SOL credentials.
            _NubeFactBoletaFactura.empresa.modo = "0000";
            _NubeFactBoletaFactura.empresa.usu_secundario_produccion_user = _ENTSucursal.SunatSolUsuario;
            _NubeFactBoletaFactura.empresa.usu_secundario_produccion_password = _ENTSucursal.SunatSolPassword;

            if (_NubeFactBoletaFactura.cliente == null)
            {
                _NubeFactBoletaFactura.cliente = new PeldeZa.CPECliente();
            }
            _NubeFactBoletaFactura.cliente.razon_social_nombres = _DatosCliente.RazonSocialCliente;
            _NubeFactBoletaFactura.cliente.numero_documento = _DatosCliente.NroDocumentoCliente;
            // Client document types map to entity codes: DNI 1, passport and foreign-resident card
            // both 4, RUC 6, CDI 7. Ninguno and Otro leave the code as the new CPECliente had it.
            switch (_DatosCliente.TipoDocumentoCliente)
            {
                case TipoDocumentoClienteEmpresa.DNI:
                    _NubeFactBoletaFactura.cliente.codigo_tipo_entidad = "1";
                    break;
                case TipoDocumentoClienteEmpresa.Pasaporte:
                    _NubeFactBoletaFactura.cliente.codigo_tipo_entidad = "4";
                    break;
                case TipoDocumentoClienteEmpresa.Ruc:
                    _NubeFactBoletaFactura.cliente.codigo_tipo_entidad = "6";
                    break;
                case TipoDocumentoClienteEmpresa.CDI:
                    _NubeFactBoletaFactura.cliente.codigo_tipo_entidad = "7";
                    break;
                case TipoDocumentoClienteEmpresa.Ninguno:
                    break;
                case TipoDocumentoClienteEmpresa.CarnetExtranjeria:
                    _NubeFactBoletaFactura.cliente.codigo_tipo_entidad = "4";
                    break;
                case TipoDocumentoClienteEmpresa.Otro:
                    break;
            }



            // The client address is copied as given and may be null.
            _NubeFactBoletaFactura.cliente.cliente_direccion = _DatosCliente.DireccionCliente;
            if (_NubeFactBoletaFactura.venta == null)
            {
                _NubeFactBoletaFactura.venta = new PeldeZa.CPEVenta();
            }
            _NubeFactBoletaFactura.venta.serie = _Cabecera.SerieDoc;
            _NubeFactBoletaFactura.venta.numero = _Cabecera.NumeroDoc;
            // The issue date is formatted year-month-day with "-" separators. The issue time is
            // the clock time at sending, not the document's own time, and the due date repeats the
            // issue date.
            _NubeFactBoletaFactura.venta.fecha_emision = CNFunciones.mpDevolverFechaSegunFormato(_Cabecera.FechaDocumento, CNEnumeraciones.enFormatoFecha.enAMD, "-");
            _NubeFactBoletaFactura.venta.hora_emision = DateTime.Now.ToShortTimeString();
            _NubeFactBoletaFactura.venta.fecha_vencimiento = _NubeFactBoletaFactura.venta.fecha_emision;
            _NubeFactBoletaFactura.venta.moneda_id = _Cabecera.MonedaID;
            // The payment form is fixed at "1" for every document sent by this method.
            _NubeFactBoletaFactura.venta.forma_pago_id = "1";


            // Exactly one total bucket carries the amount. Inafecto or exonerado puts MontoTotal
            // there, and gravado sets total_gravada from BaseImponible and total_igv from
            // MontoIgv. For example, base 100, IGV 18 and total 118 send 100 and 18. An
            // affectation outside these three leaves all four at CPEVenta's defaults.
            switch (_TipoAfectacionIGV)
            {
                case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                    _NubeFactBoletaFactura.venta.total_gravada = 0;
                    _NubeFactBoletaFactura.venta.total_igv = 0;
                    _NubeFactBoletaFactura.venta.total_exonerada = 0;
                    _NubeFactBoletaFactura.venta.total_inafecta = _Cabecera.MontoTotal;
                    break;
                case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                    _NubeFactBoletaFactura.venta.total_gravada = 0;
                    _NubeFactBoletaFactura.venta.total_igv = 0;
                    _NubeFactBoletaFactura.venta.total_exonerada = _Cabecera.MontoTotal;
                    _NubeFactBoletaFactura.venta.total_inafecta = 0;
                    break;
                case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                    _NubeFactBoletaFactura.venta.total_gravada = _Cabecera.BaseImponible;
                    _NubeFactBoletaFactura.venta.total_igv = _Cabecera.MontoIgv;
                    _NubeFactBoletaFactura.venta.total_exonerada = 0;
                    _NubeFactBoletaFactura.venta.total_inafecta = 0;
                    break;
            }

            // The document type's government code is sent as the type code, while note and
            // detraction fields are always empty strings.
            _NubeFactBoletaFactura.venta.tipo_documento_codigo = _ENTTipoDocumento.TipoDocumentoGob;
            _NubeFactBoletaFactura.venta.nota = string.Empty;
            _NubeFactBoletaFactura.venta.detraccion_codigo = string.Empty;
            _NubeFactBoletaFactura.venta.detraccion_porcentaje = string.Empty;

            if (_NubeFactBoletaFactura.items == null)
            {
                _NubeFactBoletaFactura.items = new List<PeldeZa.CPEDocumentoDetalle>();
            }
            // Each detail row becomes one item with a fixed "-" SUNAT product code and the "NIU"
            // unit. The price sent is MonACobrarPrecio as stored, and the IGV type code follows
            // the affectation: 30 inafecto, 20 exonerado, 10 gravado.
            for (int i = 0; i < _Detalle.Count; i++)
            {
                PeldeZa.CPEDocumentoDetalle _NubeFactBoletaFacturaDetalle = new PeldeZa.CPEDocumentoDetalle();
                _NubeFactBoletaFacturaDetalle.producto = _Detalle[i].Descripcion.Trim();
                _NubeFactBoletaFacturaDetalle.cantidad = _Detalle[i].Cantidad;
                _NubeFactBoletaFacturaDetalle.precio_base = _Detalle[i].MonACobrarPrecio;
                _NubeFactBoletaFacturaDetalle.codigo_sunat = "-";
                _NubeFactBoletaFacturaDetalle.codigo_producto = _Detalle[i].CodigoArticulo.ToString();
                _NubeFactBoletaFacturaDetalle.codigo_unidad = "NIU";
                switch (_TipoAfectacionIGV)
                {
                    case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                        _NubeFactBoletaFacturaDetalle.tipo_igv_codigo = "30";
                        break;
                    case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                        _NubeFactBoletaFacturaDetalle.tipo_igv_codigo = "20";
                        break;
                    case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                        _NubeFactBoletaFacturaDetalle.tipo_igv_codigo = "10";
                        break;
                }

                _NubeFactBoletaFactura.items.Add(_NubeFactBoletaFacturaDetalle);
            }


            // Serialized with Newtonsoft defaults, so property names go out exactly as declared on
            // the PeldeZa classes.
            String _JsonEnviar = JsonConvert.SerializeObject(_NubeFactBoletaFactura);


            PeldeZa.SunatRespuestaApi _SunatRespuestaApi = new PeldeZa.SunatRespuestaApi();
            var _Respuesta = string.Empty;

            // A new HttpClient is created per call and disposed at the end. BaseAddress and the
            // posted URI are the same configured value, which must be an absolute URI or the Uri
            // constructor throws.
            using (HttpClient _httpClient = new HttpClient())
            { 
                string _Ruta = _ObjCSistema.cgUrlAPIEnvioDocumentosSunat;
                _httpClient.BaseAddress = new Uri(_Ruta);
                // The JSON body is sent as UTF-8 with the application/json media type.
                var _HttpContent = new StringContent(_JsonEnviar, Encoding.UTF8, "application/json");
                using (var _Response = await _httpClient.PostAsync(_Ruta, _HttpContent))
                {

                    // The body is read before the status check. EnsureSuccessStatusCode then
                    // throws for non-success statuses, so the deserialization below runs only for
                    // successful replies.
                    _Respuesta = _Response.Content.ReadAsStringAsync().Result;
                    _Response.EnsureSuccessStatusCode();
                }
                // A body that does not match SunatRespuestaApi's JSON shape makes this throw.
                _SunatRespuestaApi = JsonConvert.DeserializeObject<PeldeZa.SunatRespuestaApi>(_Respuesta);
            }
            return _SunatRespuestaApi;
        }

        /// <summary>
        /// Posts a credit note with the same request building as mpEnviarSunatApiBoletaFactura,
        /// with two differences in the data: the due date is sent empty, and for gravado
        /// total_gravada carries MontoTotal (the boleta/factura method sends BaseImponible there).
        /// </summary>
        public async Task<PeldeZa.SunatRespuestaApi> mpEnviarSunatApiNotaCredito(global::CPE.Enumeraciones.TipoProceso _TipoProceso, global::CPE.DATOSCLIENTE _DatosCliente, PeldeZa.ENTGetIngresoEgresoElectronico_Result _Cabecera, List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Detalle, global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV)
        {
            CNSistema _ObjCSistema = new CNSistema(this.appSession);

            CNTipoDocumento _objCNTipoDocumento = new CNTipoDocumento(this.appSession);

            CNSucursal _objCNSucursal = new CNSucursal(this.appSession);
            PeldeZa.ENTGetSucursalAll_Result _ENTSucursal = _objCNSucursal.mpObtenerSucursalXID(Convert.ToInt16(_Cabecera.SucursalID));

            // The note's own document type decides tipo_documento_codigo below.
            PeldeZa.ENTTipoDocumento _ENTTipoDocumento = _objCNTipoDocumento.mpObtenerTipoDocumento(_Cabecera.TipoDocumentoID);

            PeldeZa.CPEDocumento _NubeFactNotaCredito = new PeldeZa.CPEDocumento();

            if (_NubeFactNotaCredito.empresa == null)
            {
                _NubeFactNotaCredito.empresa = new PeldeZa.CPEEmpresa();
            }
            _NubeFactNotaCredito.empresa.ruc = _ENTSucursal.SunatRUC;
            _NubeFactNotaCredito.empresa.razon_social = _ENTSucursal.SunatRazonSocial;
            _NubeFactNotaCredito.empresa.nombre_comercial = _ENTSucursal.SunatNombreComercial;
            _NubeFactNotaCredito.empresa.domicilio_fiscal = _ENTSucursal.SunatDireccionEmpresa;
            _NubeFactNotaCredito.empresa.ubigeo = _ENTSucursal.SunatUbigeo;
            _NubeFactNotaCredito.empresa.urbanizacion = _ENTSucursal.Direccion;
            _NubeFactNotaCredito.empresa.distrito = _ENTSucursal.SunatDistrito;
            _NubeFactNotaCredito.empresa.provincia = _ENTSucursal.SunatProvincia;
            _NubeFactNotaCredito.empresa.departamento = _ENTSucursal.SunatDepartamento;
            _NubeFactNotaCredito.empresa.cuenta_detraccion = String.Empty;

            _NubeFactNotaCredito.empresa.modo = "0000";
            _NubeFactNotaCredito.empresa.usu_secundario_produccion_user = _ENTSucursal.SunatSolUsuario;
            _NubeFactNotaCredito.empresa.usu_secundario_produccion_password = _ENTSucursal.SunatSolPassword;

            if (_NubeFactNotaCredito.cliente == null)
            {
                _NubeFactNotaCredito.cliente = new PeldeZa.CPECliente();
            }
            _NubeFactNotaCredito.cliente.razon_social_nombres = _DatosCliente.RazonSocialCliente;
            _NubeFactNotaCredito.cliente.numero_documento = _DatosCliente.NroDocumentoCliente;
            switch (_DatosCliente.TipoDocumentoCliente)
            {
                case TipoDocumentoClienteEmpresa.DNI:
                    _NubeFactNotaCredito.cliente.codigo_tipo_entidad = "1";
                    break;
                case TipoDocumentoClienteEmpresa.Pasaporte:
                    _NubeFactNotaCredito.cliente.codigo_tipo_entidad = "4";
                    break;
                case TipoDocumentoClienteEmpresa.Ruc:
                    _NubeFactNotaCredito.cliente.codigo_tipo_entidad = "6";
                    break;
                case TipoDocumentoClienteEmpresa.CDI:
                    _NubeFactNotaCredito.cliente.codigo_tipo_entidad = "7";
                    break;
                case TipoDocumentoClienteEmpresa.Ninguno:
                    break;
                case TipoDocumentoClienteEmpresa.CarnetExtranjeria:
                    _NubeFactNotaCredito.cliente.codigo_tipo_entidad = "4";
                    break;
                case TipoDocumentoClienteEmpresa.Otro:
                    break;
            }

            _NubeFactNotaCredito.cliente.cliente_direccion = _DatosCliente.DireccionCliente;
            if (_NubeFactNotaCredito.venta == null)
            {
                _NubeFactNotaCredito.venta = new PeldeZa.CPEVenta();
            }
            _NubeFactNotaCredito.venta.serie = _Cabecera.SerieDoc;
            _NubeFactNotaCredito.venta.numero = _Cabecera.NumeroDoc;
            _NubeFactNotaCredito.venta.fecha_emision = CNFunciones.mpDevolverFechaSegunFormato(_Cabecera.FechaDocumento, CNEnumeraciones.enFormatoFecha.enAMD, "-");
            _NubeFactNotaCredito.venta.hora_emision = DateTime.Now.ToShortTimeString();
            // A credit note is sent with an empty due date.
            _NubeFactNotaCredito.venta.fecha_vencimiento = string.Empty;
            _NubeFactNotaCredito.venta.moneda_id = _Cabecera.MonedaID;
            _NubeFactNotaCredito.venta.forma_pago_id = "1";

            switch (_TipoAfectacionIGV)
            {
                case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                    _NubeFactNotaCredito.venta.total_gravada = 0;
                    _NubeFactNotaCredito.venta.total_igv = 0;
                    _NubeFactNotaCredito.venta.total_exonerada = 0;
                    _NubeFactNotaCredito.venta.total_inafecta = _Cabecera.MontoTotal;
                    break;
                case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                    _NubeFactNotaCredito.venta.total_gravada = 0;
                    _NubeFactNotaCredito.venta.total_igv = 0;
                    _NubeFactNotaCredito.venta.total_exonerada = _Cabecera.MontoTotal;
                    _NubeFactNotaCredito.venta.total_inafecta = 0;
                    break;
                case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                    // Worked example: total 118 with IGV 18 sends total_gravada 118 and total_igv
                    // 18.
                    _NubeFactNotaCredito.venta.total_gravada = _Cabecera.MontoTotal;
                    _NubeFactNotaCredito.venta.total_igv = _Cabecera.MontoIgv;
                    _NubeFactNotaCredito.venta.total_exonerada = 0;
                    _NubeFactNotaCredito.venta.total_inafecta = 0;
                    break;
            }

            // Note and detraction fields go out as empty strings, as for boletas and facturas.
            _NubeFactNotaCredito.venta.tipo_documento_codigo = _ENTTipoDocumento.TipoDocumentoGob;
            _NubeFactNotaCredito.venta.nota = string.Empty;
            _NubeFactNotaCredito.venta.detraccion_codigo = string.Empty;
            _NubeFactNotaCredito.venta.detraccion_porcentaje = string.Empty;

            if (_NubeFactNotaCredito.items == null)
            {
                _NubeFactNotaCredito.items = new List<PeldeZa.CPEDocumentoDetalle>();
            }
            // Items are built exactly as in the boleta/factura method: one per row, "NIU" unit and
            // IGV code by affectation.
            for (int i = 0; i < _Detalle.Count; i++)
            {
                PeldeZa.CPEDocumentoDetalle _NubeFactNotaCreditoDetalle = new PeldeZa.CPEDocumentoDetalle();
                _NubeFactNotaCreditoDetalle.producto = _Detalle[i].Descripcion.Trim();
                _NubeFactNotaCreditoDetalle.cantidad = _Detalle[i].Cantidad;
                _NubeFactNotaCreditoDetalle.precio_base = _Detalle[i].MonACobrarPrecio;
                _NubeFactNotaCreditoDetalle.codigo_sunat = "-";
                _NubeFactNotaCreditoDetalle.codigo_producto = _Detalle[i].CodigoArticulo.ToString();
                _NubeFactNotaCreditoDetalle.codigo_unidad = "NIU";
                switch (_TipoAfectacionIGV)
                {
                    case Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV:
                        _NubeFactNotaCreditoDetalle.tipo_igv_codigo = "30";
                        break;
                    case Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV:
                        _NubeFactNotaCreditoDetalle.tipo_igv_codigo = "20";
                        break;
                    case Enumeraciones.TipoAfectacionGeneral.Grabado_IGV:
                        _NubeFactNotaCreditoDetalle.tipo_igv_codigo = "10";
                        break;
                }

                _NubeFactNotaCredito.items.Add(_NubeFactNotaCreditoDetalle);
            }

            String _JsonEnviar = JsonConvert.SerializeObject(_NubeFactNotaCredito);

            PeldeZa.SunatRespuestaApi _SunatRespuestaApi = new PeldeZa.SunatRespuestaApi();
            var _Respuesta = string.Empty;

            using (HttpClient _httpClient = new HttpClient())
            {
                string _Ruta = _ObjCSistema.cgUrlAPIEnvioDocumentosSunat;
                _httpClient.BaseAddress = new Uri(_Ruta);
                var _HttpContent = new StringContent(_JsonEnviar, Encoding.UTF8, "application/json");
                // The status check that follows the read throws for unsuccessful replies before
                // any deserialization.
                using (var _Response = await _httpClient.PostAsync(_Ruta, _HttpContent))
                {

                    _Respuesta = _Response.Content.ReadAsStringAsync().Result;
                    _Response.EnsureSuccessStatusCode();
                }
                // The reply is deserialized and returned without any check of its content.
                _SunatRespuestaApi = JsonConvert.DeserializeObject<PeldeZa.SunatRespuestaApi>(_Respuesta);
            }
            return _SunatRespuestaApi;
        }


        /// <summary>
        /// Loads an income's rows by ID and derives client, environment and affectation from the
        /// first row. It then sends the document through the JSON API and stores the reply on the
        /// INGRESO row only when the returned code is "0000". Returns without doing anything when
        /// the income has no rows. Exceptions from the HTTP call propagate to the caller.
        /// </summary>
        public async Task ApiTransmitirDocumentoBoletaFactura(int ingresoID)
        {
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Lst_EnviarSunat;
            CNFunciones _ObjFunciones = new CNFunciones(appSession);
            CNEmpresa _CNEmpresa = new CNEmpresa(appSession);
            CNSistema _objCSistema = new CNSistema(appSession);
            CNReportes _Reportes = new CNReportes(this.appSession);
            // The first row serves as the header, and the same rows are the source of the detail
            // items.
            _Lst_EnviarSunat = _Reportes.mpObtenerIngresosDetalladosSunatXIDIngreso(ingresoID);
            if (_Lst_EnviarSunat.Count == 0)
            {
                return;
            }
            // Only rows with a positive price become items, so zero-priced lines are left out of
            // what is sent. PrecioSinIgv is filled on these same objects, using the
            // single-argument overload.
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _LstAux = _Lst_EnviarSunat.Where(q => q.MonACobrarPrecio > 0).ToList();
            foreach (PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetVentaDetalleSunat_Result in _LstAux)
            {
                _ENTGetVentaDetalleSunat_Result.PrecioSinIgv = _ObjFunciones.mpDevolverPrecioSinIgv(Convert.ToDecimal(_ENTGetVentaDetalleSunat_Result.MonACobrarPrecio));
            }

            global::CPE.DATOSCLIENTE _DatosCliente;
            _DatosCliente = new global::CPE.DATOSCLIENTE();
            // Client number and name come from the first row.
            _DatosCliente.NroDocumentoCliente = _Lst_EnviarSunat[0].NroDocumentoCliente;
            _DatosCliente.RazonSocialCliente = _Lst_EnviarSunat[0].NombreCliente;

            // Stored client type codes map to the CPE enum: 0 Otro, 1 DNI, 2 passport, 3 and 6
            // both RUC, 4 foreign-resident card, 5 CDI. Anything else, null included, becomes
            // Ninguno.
            switch (Convert.ToString(_Lst_EnviarSunat[0].TipoDocumentoCliente).Trim())
            {
                case "0":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Otro;
                    break;
                case "1":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                    break;
                case "2":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Pasaporte;
                    break;
                case "3":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
                    break;
                case "4":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CarnetExtranjeria;
                    break;
                case "5":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CDI;//CARNET DE IDENTIFICACION
                    break;
                case "6":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;// RUC
                    break;
                default:
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ninguno;
                    break;
            }

            _DatosCliente.PaisCliente = CPE.Enumeraciones.CodigoPais.Peru;
            _DatosCliente.DireccionCliente = _Lst_EnviarSunat[0].DireccionCliente;


            // A second instance over the same session performs the send. It shares nothing with
            // this instance except the session.
            CPEAsincrono _CPEAsincrono = new CPEAsincrono(appSession);

            // Produccion is the starting value and also the result for any setting other than "O"
            // or "B".
            CPE.Enumeraciones.TipoProceso tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;

            switch (_objCSistema.cgSunatTipoProceso)
            {
                case "P":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;
                    break;
                case "O":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Homologacion;
                    break;
                case "B":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Beta;
                    break;
                default:
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;
                    break;
            }

            global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV = default(global::CPE.Enumeraciones.TipoAfectacionGeneral);
            // Operation type codes choose the affectation: 0101 Inafecto, 0121 Exonerado, 0131
            // Grabado. Any other code keeps the enum's default value, which then matches none of
            // the totals or IGV code branches in the sending method.
            switch (Convert.ToString(_Lst_EnviarSunat[0].TipoOpeElectronica).Trim())
            {
                case "0101":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV;
                    break;
                case "0121":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV;
                    break;
                case "0131":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Grabado_IGV;
                    break;
            }

            // The header passed is the first row, while only the positive-price rows become items.
            PeldeZa.SunatRespuestaApi _SunatRespuestaApi = await _CPEAsincrono.mpEnviarSunatApiBoletaFactura(tipoEnvioSunat, _DatosCliente, _Lst_EnviarSunat[0], _LstAux, _TipoAfectacionIGV);

            //GUARDAR LOS REGISTROS de CDR en la BD

            if (_SunatRespuestaApi.respuesta_sunat_codigo == "0000")
            {
                // Only a "0000" reply is saved, with its description, hash and base-64 CDR. Any
                // other reply is dropped here, and the row keeps its earlier values.
                using (IDbConnection _cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _cn.Execute("INGRESO_ACTUALIZAR_SUNAT", new { P_IntIngresoID = ingresoID, P_VchSunatCodMsgSunat = _SunatRespuestaApi.respuesta_sunat_codigo, P_VchSunatMsgSunat = _SunatRespuestaApi.respuesta_sunat_descripcion, P_VchSunatXmlFirmadoSunat = _SunatRespuestaApi.codigo_hash, P_VchSunatCdrSunat = _SunatRespuestaApi.cdr_base_64, P_VchIdentityUserHost = (string)null, P_IntEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                }
            }


        }

        /// <summary>
        /// Prepares a credit note exactly as ApiTransmitirDocumentoBoletaFactura prepares an
        /// income, including the lookup through the income-detail query, then sends it with
        /// mpEnviarSunatApiNotaCredito. This method writes nothing to the database and returns no
        /// reply.
        /// </summary>
        public async Task ApiTransmitirDocumentoNotaCredito(int ingresoID)
        {
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Lst_EnviarSunat;
            CNFunciones _ObjFunciones = new CNFunciones(this.appSession);
            CNEmpresa _CNEmpresa = new CNEmpresa(appSession);
            CNSistema _objCSistema = new CNSistema(appSession);
            CNReportes _Reportes = new CNReportes(this.appSession);
            // Rows are loaded by ID through the same report query the boleta/factura method uses.
            _Lst_EnviarSunat = _Reportes.mpObtenerIngresosDetalladosSunatXIDIngreso(ingresoID);
            if (_Lst_EnviarSunat.Count == 0)
            {
                return;
            }

            // Only positive-price rows are sent as items; PrecioSinIgv is filled on them with the
            // single-argument overload.
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _LstAux = _Lst_EnviarSunat.Where(q => q.MonACobrarPrecio > 0).ToList();
            foreach (PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetVentaDetalleSunat_Result in _LstAux)
            {
                _ENTGetVentaDetalleSunat_Result.PrecioSinIgv = _ObjFunciones.mpDevolverPrecioSinIgv(Convert.ToDecimal(_ENTGetVentaDetalleSunat_Result.MonACobrarPrecio));
            }

            global::CPE.DATOSCLIENTE _DatosCliente;
            _DatosCliente = new global::CPE.DATOSCLIENTE();
            _DatosCliente.NroDocumentoCliente = _Lst_EnviarSunat[0].NroDocumentoCliente;
            _DatosCliente.RazonSocialCliente = _Lst_EnviarSunat[0].NombreCliente;

            // Same client type mapping as the income method: 3 and 6 both give RUC, and an
            // unmatched code gives Ninguno.
            switch (Convert.ToString(_Lst_EnviarSunat[0].TipoDocumentoCliente).Trim())
            {
                case "0":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Otro;
                    break;
                case "1":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                    break;
                case "2":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Pasaporte;
                    break;
                case "3":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
                    break;
                case "4":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CarnetExtranjeria;
                    break;
                case "5":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CDI;//CARNET DE IDENTIFICACION
                    break;
                case "6":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;// RUC
                    break;
                default:
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ninguno;
                    break;
            }

            _DatosCliente.PaisCliente = CPE.Enumeraciones.CodigoPais.Peru;
            _DatosCliente.DireccionCliente = _Lst_EnviarSunat[0].DireccionCliente;

            // A fresh instance over the same session performs the send.
            CPEAsincrono _CPEAsincrono = new CPEAsincrono(appSession);

            global::CPE.Enumeraciones.TipoProceso tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;
            switch (_objCSistema.cgSunatTipoProceso)
            {
                case "P":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;
                    break;
                case "O":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Homologacion;
                    break;
                case "B":
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Beta;
                    break;
                default:
                    tipoEnvioSunat = global::CPE.Enumeraciones.TipoProceso.Produccion;
                    break;
            }

            // Same operation-code mapping; an unknown code keeps the enum default.
            global::CPE.Enumeraciones.TipoAfectacionGeneral _TipoAfectacionIGV = default(global::CPE.Enumeraciones.TipoAfectacionGeneral);
            switch (Convert.ToString(_Lst_EnviarSunat[0].TipoOpeElectronica).Trim())
            {
                case "0101":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Inafecto_IGV;
                    break;
                case "0121":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Exonerado_IGV;
                    break;
                case "0131":
                    _TipoAfectacionIGV = global::CPE.Enumeraciones.TipoAfectacionGeneral.Grabado_IGV;
                    break;
            }

            // The reply is awaited so that HTTP exceptions surface to the caller.
            await _CPEAsincrono.mpEnviarSunatApiNotaCredito(tipoEnvioSunat, _DatosCliente, _Lst_EnviarSunat[0], _LstAux, _TipoAfectacionIGV);
        }


        //---------------------- INICIO METODOS NUBEFACT ---------------------------------------
        public Respuesta mpEnviarIngresoSunatNubefact(int ingresoID)
        {

            // Sends an income through the NubeFacT client, using the API address and token from
            // the cash-register configuration, and turns the reply into a display message. Returns
            // null when the income has no rows or the configuration is missing; the latter case
            // also appends to ErrorMsg. Acceptance depends only on the errors field being empty.
            NubeFacT _ObjNubefac = new NubeFacT(this.appSession);

            CNFunciones _ObjFunciones = new CNFunciones(this.appSession);
            CNEmpresa _CNEmpresa = new CNEmpresa(appSession);
            CNSistema _objCSistema = new CNSistema(appSession);

            CNReportes _Reportes = new CNReportes(this.appSession);
            CNCaja _CNCaja = new CNCaja(appSession);


            // The rows hold both header and detail data; the first row is treated as the header.
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Lst_EnviarSunat = _Reportes.mpObtenerIngresosDetalladosSunatXIDIngreso(ingresoID);
            if (_Lst_EnviarSunat.Count == 0)
            {
                // With no rows, the caller gets null and no message is added.
                return null;
            }

            //Precio sin IGV

           var LstAux = _Lst_EnviarSunat.Where(q => q.MonACobrarPrecio > 0).ToList();
            // Untaxed prices are set on the positive-price rows. These are the same objects held
            // in _Lst_EnviarSunat, so the full list later passed to NubeFacT carries the new
            // values, while its zero-price rows keep whatever PrecioSinIgv they had. The row's own
            // PorIgv, cast to int, is the rate used.
            foreach (PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetVentaDetalleSunat_Result in LstAux)
            {
                // When less than the price has been collected, the collected amount is the base.
                // With price 118 and 59 collected, the untaxed figure derives from 59; with 118 or
                // more collected, it derives from 118.
                if (_ENTGetVentaDetalleSunat_Result.MontoCobrado < _ENTGetVentaDetalleSunat_Result.MonACobrarPrecio)
                {
                    //** Leer monto cobrado acumulado de Inegreso con el puro precio el cual vamos a descontar de IGV del MontoCobrado
                    _ENTGetVentaDetalleSunat_Result.PrecioSinIgv = _ObjFunciones.mpDevolverPrecioSinIgv(Convert.ToDecimal(_ENTGetVentaDetalleSunat_Result.MontoCobrado), (int)_ENTGetVentaDetalleSunat_Result.PorIgv);
                }
                else
                {
                    _ENTGetVentaDetalleSunat_Result.PrecioSinIgv = _ObjFunciones.mpDevolverPrecioSinIgv(Convert.ToDecimal(_ENTGetVentaDetalleSunat_Result.MonACobrarPrecio), (int)_ENTGetVentaDetalleSunat_Result.PorIgv);
                }
            }



            //SET VALUES DE CADA INGRESO

            CPE.DATOSCLIENTE _DatosCliente;
            _DatosCliente = new global::CPE.DATOSCLIENTE();
            _DatosCliente.NroDocumentoCliente = _Lst_EnviarSunat[0].NroDocumentoCliente;
            _DatosCliente.RazonSocialCliente = _Lst_EnviarSunat[0].NombreCliente;

           // Same code mapping as the API methods: 3 and 6 both give RUC, and an unmatched code
           // gives Ninguno.
           String tipoDocumentoLocal = Convert.ToString(_Lst_EnviarSunat[0].TipoDocumentoCliente).Trim();

            switch (tipoDocumentoLocal)
            {
                case "0":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Otro;
                    break;
                case "1":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                    break;
                case "2":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Pasaporte;
                    break;
                case "3":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
                    break;
                case "4":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CarnetExtranjeria;
                    break;
                case "5":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CDI;//CARNET DE IDENTIFICACION
                    break;
                case "6":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;// RUC
                    break;
                default:
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ninguno;
                    break;
            }



            // The country is forced to Peru, and the address is copied from the first row.
            _DatosCliente.PaisCliente =  CPE.Enumeraciones.CodigoPais.Peru;
            _DatosCliente.DireccionCliente = _Lst_EnviarSunat[0].DireccionCliente;

            global::PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = new PeldeZa.ENTGetCajaTipoDocumento_Result();
            PeldeZa.ENTCaja _EntCaja = _CNCaja.mpObtenerCajasXID(_Lst_EnviarSunat[0].CajaID);
            // The first configuration row matching register, document type, series and branch
            // supplies the API address and token.
            List<PeldeZa.ENTGetCajaTipoDocumento_Result> _List_ENTGetCajaTipoDocumento_Result = _CNCaja.mpObtenerCajaTiposDocumentosSeries(_Lst_EnviarSunat[0].CajaID, _Lst_EnviarSunat[0].TipoDocumentoID, _Lst_EnviarSunat[0].SerieDoc, _Lst_EnviarSunat[0].SucursalID);
            if (_List_ENTGetCajaTipoDocumento_Result.Count == 0)
            {
                this.appSession.ErrorMsg.Add("Configuración de tipos documentos por caja no encontrados, por favor verificar");
                // The reason is added to ErrorMsg before null is returned.
                return null;
            }
            else
            {
                _ENTGetCajaTipoDocumento_ResultXCaja = _List_ENTGetCajaTipoDocumento_Result[0];
            }

            global::CPE.DATOSEMPRESA _DatosEmpresa;

            _DatosEmpresa = new CPE.DATOSEMPRESA();
            // Only the API address and token are set on the issuer. No certificate or SOL data is
            // passed to NubeFacT from here.
            _DatosEmpresa.SunatApi = _ENTGetCajaTipoDocumento_ResultXCaja.SunatApi;
            _DatosEmpresa.SunatToken = _ENTGetCajaTipoDocumento_ResultXCaja.SunatToken;


           
            // An empty ENTNotaCredito is passed for an income. The first row is the header, and
            // all rows, zero-price ones included, go as detail.
            Respuesta rs =  _ObjNubefac.mpEnviarSunatNubefact(_DatosEmpresa, _DatosCliente, new ENTNotaCredito() , _Lst_EnviarSunat[0], _Lst_EnviarSunat);


           
           // Each non-empty response field is appended in order with a " - " prefix. A description
           // "X" and a code "Y" give " - X - Y".
           String textMsjSunat = String.Empty;
            if(!String.IsNullOrEmpty(rs.sunat_description))
            {
                textMsjSunat += " - " + rs.sunat_description;
            }
            if (!String.IsNullOrEmpty(rs.sunat_note))
            {
                textMsjSunat += " - " + rs.sunat_note;
            }
            if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                textMsjSunat += " - " + rs.sunat_responsecode;
            }
            if (!String.IsNullOrEmpty(rs.sunat_soap_error))
            {
                textMsjSunat += " - " + rs.sunat_soap_error;
            }

            // Acceptance depends only on errors being empty, and in that case the collected SUNAT
            // text is discarded. With errors "E" and text " - X", the message becomes "E  - X".
            if (String.IsNullOrEmpty(rs.errors))
            {
                rs.aceptada_por_sunat = true;
                // The success message is built from the first row's document description, series
                // and number.
                rs.mensaje_respuesta_sunat = "El " + _Lst_EnviarSunat[0].DescripcionDocumento + " " + _Lst_EnviarSunat[0].SerieDoc + "-" + _Lst_EnviarSunat[0].NumeroDoc + " ha sido aceptado sin errores";
            }
            else if(!String.IsNullOrEmpty(rs.errors))
            {
                rs.mensaje_respuesta_sunat = rs.errors + " " + textMsjSunat;
            }
            // The reply goes back with any other fields exactly as NubeFacT filled them.
            return rs;
                  
        }


        /// <summary>
        /// Sends a credit note for an outflow (egreso) through NubeFacT, with the API address and
        /// token looked up by series alone. Acceptance needs both errors and the collected SUNAT
        /// text to be empty. Returns null when there are no rows or no configuration.
        /// </summary>
        public Respuesta mpEnviarNotaCreditoSunatNubefact(int egresoID)
        {
          

            NubeFacT _ObjNubefac = new NubeFacT(this.appSession);

            CNFunciones _ObjFunciones = new CNFunciones(this.appSession);
            CNEmpresa _CNEmpresa = new CNEmpresa(appSession);
            CNSistema _objCSistema = new CNSistema(appSession);

            CNReportes _Reportes = new CNReportes(this.appSession);
            CNCaja _CNCaja = new CNCaja(appSession);


            // Rows come from the credit-note outflow query keyed by egresoID.
            List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> _Lst_EnviarSunat = _Reportes.mpObtenerEgresosDetalladosSunatXIDEgresoNotaCredito(egresoID);
            if (_Lst_EnviarSunat.Count == 0)
            {
                return null;
            }


           // Unlike the income path, the untaxed price always derives from MonACobrarPrecio,
           // whatever amount was collected.
           var LstAux = _Lst_EnviarSunat.Where(q => q.MonACobrarPrecio > 0).ToList();
            foreach (PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetVentaDetalleSunat_Result in LstAux){
                _ENTGetVentaDetalleSunat_Result.PrecioSinIgv = _ObjFunciones.mpDevolverPrecioSinIgv(Convert.ToDecimal(_ENTGetVentaDetalleSunat_Result.MonACobrarPrecio), (int)_ENTGetVentaDetalleSunat_Result.PorIgv);
            }




            CPE.DATOSCLIENTE _DatosCliente;
            _DatosCliente = new global::CPE.DATOSCLIENTE();
            _DatosCliente.NroDocumentoCliente = _Lst_EnviarSunat[0].NroDocumentoCliente;
            _DatosCliente.RazonSocialCliente = _Lst_EnviarSunat[0].NombreCliente;

            // Same client type mapping as the income method.
            switch (Convert.ToString(_Lst_EnviarSunat[0].TipoDocumentoCliente).Trim())
            {
                case "0":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Otro;
                    break;
                case "1":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.DNI;
                    break;
                case "2":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Pasaporte;
                    break;
                case "3":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;
                    break;
                case "4":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CarnetExtranjeria;
                    break;
                case "5":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.CDI;//CARNET DE IDENTIFICACION
                    break;
                case "6":
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ruc;// RUC
                    break;
                default:
                    _DatosCliente.TipoDocumentoCliente = global::CPE.Enumeraciones.TipoDocumentoClienteEmpresa.Ninguno;
                    break;
            }





            _DatosCliente.PaisCliente =  CPE.Enumeraciones.CodigoPais.Peru;
            _DatosCliente.DireccionCliente = _Lst_EnviarSunat[0].DireccionCliente;


            global::PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = new PeldeZa.ENTGetCajaTipoDocumento_Result();
            PeldeZa.ENTCaja _EntCaja = _CNCaja.mpObtenerCajasXID(_Lst_EnviarSunat[0].CajaID);
            // Configuration is matched by series only, not by register, document type or branch.
            List<PeldeZa.ENTGetCajaTipoDocumento_Result> _List_ENTGetCajaTipoDocumento_Result = _CNCaja.mpObtenerDatosProveedorElectronicoXSerieDoc(_Lst_EnviarSunat[0].SerieDoc);


            // Missing configuration adds to ErrorMsg and returns null, as in the income method.
            if (_List_ENTGetCajaTipoDocumento_Result.Count == 0)
            {
                this.appSession.ErrorMsg.Add("Configuración de tipos documentos por caja no encontrados, por favor verificar");
                return null;
            }
            else
            {
                _ENTGetCajaTipoDocumento_ResultXCaja = _List_ENTGetCajaTipoDocumento_Result[0];
            }


            global::CPE.DATOSEMPRESA _DatosEmpresa;

            _DatosEmpresa = new CPE.DATOSEMPRESA();
            // Only the API address and token are set on the issuer.
            _DatosEmpresa.SunatApi = _ENTGetCajaTipoDocumento_ResultXCaja.SunatApi;
            _DatosEmpresa.SunatToken = _ENTGetCajaTipoDocumento_ResultXCaja.SunatToken;


            //SET NOTA DE CREDITO

            ENTNotaCredito _ENTNotaCredito = new ENTNotaCredito();
            // The credit-note data comes from the first row: TipoNCID as text for the reason, this
            // note's own series and number, and the IngresoID it relates to.
            _ENTNotaCredito.MotivoNotaCredito = Convert.ToString(_Lst_EnviarSunat[0].TipoNCID);
            _ENTNotaCredito.SerieNotaCredito = _Lst_EnviarSunat[0].SerieDoc;
            _ENTNotaCredito.NumeroNotaCredito = _Lst_EnviarSunat[0].NumeroDoc;
            _ENTNotaCredito.IngresoID = _Lst_EnviarSunat[0].IngresoID;

            // All loaded rows are passed, with the first row as header.
            Respuesta rs = _ObjNubefac.mpEnviarSunatNubefact(_DatosEmpresa, _DatosCliente, _ENTNotaCredito, _Lst_EnviarSunat[0], _Lst_EnviarSunat);


            String textMsjSunat = String.Empty;
            if (!String.IsNullOrEmpty(rs.sunat_description))
            {
                textMsjSunat += " - " + rs.sunat_description;
            }
            if (!String.IsNullOrEmpty(rs.sunat_note))
            {
                textMsjSunat += " - " + rs.sunat_note;
            }
            if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                textMsjSunat += " - " + rs.sunat_responsecode;
            }
            if (!String.IsNullOrEmpty(rs.sunat_soap_error))
            {
                textMsjSunat += " - " + rs.sunat_soap_error;
            }

            // The message starts as the collected SUNAT text. When errors is present it is
            // replaced by errors alone. When there are no errors but some SUNAT text, that text
            // stays and aceptada_por_sunat keeps whatever NubeFacT returned.
            rs.mensaje_respuesta_sunat = textMsjSunat; // se envia para mostrar mensaje de error en la vista
            if (String.IsNullOrEmpty(rs.errors) && String.IsNullOrEmpty(textMsjSunat))
            {
                rs.aceptada_por_sunat = true;
                rs.mensaje_respuesta_sunat = "El " + _Lst_EnviarSunat[0].DescripcionDocumento + " " + _Lst_EnviarSunat[0].SerieDoc + "-" + _Lst_EnviarSunat[0].NumeroDoc + " ha sido aceptado sin errores";
            }
            else if (!String.IsNullOrEmpty(rs.errors))
            {
                rs.mensaje_respuesta_sunat = rs.errors;
            }

            return rs;

        }


        /// <summary>
        /// Queries a document's status through NubeFacT by type, series and number, with the
        /// address and token found by series. Missing configuration produces a rejected Respuesta
        /// rather than null and adds nothing to ErrorMsg.
        /// </summary>
        public Respuesta mpValidarComprobanteNubefact(Int16 tipoDocumentoID, String serieDoc, Int32 numeroDoc)
        {
            CNCaja _CNCaja = new CNCaja(appSession);
            PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = _CNCaja.mpObtenerApiYTokenSeguSerie(serieDoc);

            // A null from the series lookup means no configuration was found.
            if (_ENTGetCajaTipoDocumento_ResultXCaja == null)
            {
                return new Respuesta { aceptada_por_proveedor = false, mensaje_respuesta_sunat = "Configuración de tipos documentos por caja no encontrados, por favor verificar" };
            }
            CPE.DATOSEMPRESA _DatosEmpresa;
            _DatosEmpresa = new CPE.DATOSEMPRESA();
            _DatosEmpresa.SunatApi = _ENTGetCajaTipoDocumento_ResultXCaja.SunatApi;
            _DatosEmpresa.SunatToken = _ENTGetCajaTipoDocumento_ResultXCaja.SunatToken;


            NubeFacT _ObjNubefac = new NubeFacT(this.appSession);

            // Only type, series and number are filled on the query row; every other field keeps
            // its default.
            PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetIngresoEgresoElectronico_Result = new PeldeZa.ENTGetIngresoEgresoElectronico_Result();
            _ENTGetIngresoEgresoElectronico_Result.TipoDocumentoID = tipoDocumentoID;
            _ENTGetIngresoEgresoElectronico_Result.SerieDoc = serieDoc;
            // The number travels as text: 15 is sent as "15", with no padding.
            _ENTGetIngresoEgresoElectronico_Result.NumeroDoc = numeroDoc.ToString();
            // The reply's SUNAT fields and errors drive the message rules below.
            Respuesta rs = _ObjNubefac.mpConsulatSunatNubefact(_DatosEmpresa, _ENTGetIngresoEgresoElectronico_Result);



           String textMsjSunat = String.Empty;
            if (!String.IsNullOrEmpty(rs.sunat_description))
            {
                textMsjSunat += " - " + rs.sunat_description;
            }
            if (!String.IsNullOrEmpty(rs.sunat_note))
            {
                textMsjSunat += " - " + rs.sunat_note;
            }
            if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                textMsjSunat += " - " + rs.sunat_responsecode;
            }
            if (!String.IsNullOrEmpty(rs.sunat_soap_error))
            {
                textMsjSunat += " - " + rs.sunat_soap_error;
            }

            rs.mensaje_respuesta_sunat = textMsjSunat; // se envia para mostrar mensaje de error en la vista
            // There are three outcomes. No errors and no SUNAT text means accepted. Otherwise a
            // response code of "0000" also counts as accepted, with errors (possibly empty) as the
            // message. A non-empty code other than "0000" leaves the flag as returned and keeps
            // the SUNAT text even when errors is set, because the errors branch is reached only
            // when the code is empty.
            if (String.IsNullOrEmpty(rs.errors) && String.IsNullOrEmpty(textMsjSunat))
            {
                rs.aceptada_por_proveedor = true;
                rs.mensaje_respuesta_sunat = "Documento aceptado sin errores";
            }else if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                if (rs.sunat_responsecode == "0000"){
                    rs.aceptada_por_proveedor = true;
                    rs.mensaje_respuesta_sunat = rs.errors;
                }
            }
            else if (!String.IsNullOrEmpty(rs.errors))
            {
                rs.aceptada_por_proveedor = false;
                rs.mensaje_respuesta_sunat = rs.errors;
            }
            
            return rs;
        }


        /// <summary>
        /// Requests the cancellation (baja) of a document through NubeFacT. When the document type
        /// is found, its description is filled in so the success message can name the document.
        /// </summary>
        public Respuesta mpAnularComprobanteNubefact(Int16 tipoDocumentoID, String serieDoc, Int32 numeroDoc)
        {

            CNCaja _CNCaja = new CNCaja(appSession);
            // The API address and token are looked up by series alone; null means none was found.
            PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = _CNCaja.mpObtenerApiYTokenSeguSerie(serieDoc);

            if (_ENTGetCajaTipoDocumento_ResultXCaja == null)
            {
                return new Respuesta { aceptada_por_proveedor = false, mensaje_respuesta_sunat = "Configuración de tipos documentos por caja no encontrados, por favor verificar" };
            }
            CPE.DATOSEMPRESA _DatosEmpresa;
            _DatosEmpresa = new CPE.DATOSEMPRESA();
            _DatosEmpresa.SunatApi = _ENTGetCajaTipoDocumento_ResultXCaja.SunatApi;
            _DatosEmpresa.SunatToken = _ENTGetCajaTipoDocumento_ResultXCaja.SunatToken;


            NubeFacT _ObjNubefac = new NubeFacT(this.appSession);

            PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetIngresoEgresoElectronico_Result = new PeldeZa.ENTGetIngresoEgresoElectronico_Result();
            // Type, description, series and number are the only fields set on the cancellation
            // request.
            _ENTGetIngresoEgresoElectronico_Result.TipoDocumentoID = tipoDocumentoID;

            CNTipoDocumento _CNTipoDocumento = new CNTipoDocumento(appSession);
            PeldeZa.ENTTipoDocumento _ENTTipoDocumento = _CNTipoDocumento.mpObtenerTipoDocumento(tipoDocumentoID);
            // A missing document type leaves the description unset, so the success message then
            // has an empty name.
            if (_ENTTipoDocumento != null)
            {
                _ENTGetIngresoEgresoElectronico_Result.DescripcionDocumento = _ENTTipoDocumento.Descripcion;
            }

            _ENTGetIngresoEgresoElectronico_Result.SerieDoc = serieDoc;
            _ENTGetIngresoEgresoElectronico_Result.NumeroDoc = numeroDoc.ToString();
            // The cancellation request goes to NubeFacT with only the API address and token as
            // issuer data.
            Respuesta rs = _ObjNubefac.mpEnvioBajaNubefact(_DatosEmpresa, _ENTGetIngresoEgresoElectronico_Result);



           String textMsjSunat = String.Empty;
            if (!String.IsNullOrEmpty(rs.sunat_description))
            {
                textMsjSunat += " - " + rs.sunat_description;
            }
            if (!String.IsNullOrEmpty(rs.sunat_note))
            {
                textMsjSunat += " - " + rs.sunat_note;
            }
            if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                textMsjSunat += " - " + rs.sunat_responsecode;
            }
            if (!String.IsNullOrEmpty(rs.sunat_soap_error))
            {
                textMsjSunat += " - " + rs.sunat_soap_error;
            }

            rs.mensaje_respuesta_sunat = textMsjSunat; // se envia para mostrar mensaje de error en la vista
            // Success needs both errors and SUNAT text to be empty. The later of the two
            // assignments, naming description, series and number, is the message returned. With
            // SUNAT text but no errors, that text is returned and the flag stays as NubeFacT set
            // it.
            if (String.IsNullOrEmpty(rs.errors) && String.IsNullOrEmpty(textMsjSunat))
            {
                rs.aceptada_por_proveedor = true;
                rs.mensaje_respuesta_sunat = "Enviado para la baja";
                rs.mensaje_respuesta_sunat = "El " + _ENTGetIngresoEgresoElectronico_Result.DescripcionDocumento + " " + _ENTGetIngresoEgresoElectronico_Result.SerieDoc + "-" + _ENTGetIngresoEgresoElectronico_Result.NumeroDoc + " fue enviado para la baja.";
            }
            else if (!String.IsNullOrEmpty(rs.errors))
            {
                rs.aceptada_por_proveedor = false;
                rs.mensaje_respuesta_sunat = rs.errors;
            }

            return rs;

        }

        /// <summary>
        /// Checks the status of a cancellation requested earlier. It uses the same series-based
        /// configuration lookup and message rules as mpAnularComprobanteNubefact, but reports a
        /// generic accepted message on success.
        /// </summary>
        public Respuesta mpValidarAnulacionNubefact(Int16 tipoDocumentoID, String serieDoc, Int32 numeroDoc)
        {
            CNCaja _CNCaja = new CNCaja(appSession);

            // A null configuration returns a rejected Respuesta without touching ErrorMsg.
            PeldeZa.ENTGetCajaTipoDocumento_Result _ENTGetCajaTipoDocumento_ResultXCaja = _CNCaja.mpObtenerApiYTokenSeguSerie(serieDoc);

            if (_ENTGetCajaTipoDocumento_ResultXCaja == null)
            {
                return new Respuesta { aceptada_por_proveedor = false, mensaje_respuesta_sunat = "Configuración de tipos documentos por caja no encontrados, por favor verificar" };
            }

            CPE.DATOSEMPRESA _DatosEmpresa;
            _DatosEmpresa = new CPE.DATOSEMPRESA();
            _DatosEmpresa.SunatApi = _ENTGetCajaTipoDocumento_ResultXCaja.SunatApi;
            _DatosEmpresa.SunatToken = _ENTGetCajaTipoDocumento_ResultXCaja.SunatToken;


            NubeFacT _ObjNubefac = new NubeFacT(this.appSession);

            PeldeZa.ENTGetIngresoEgresoElectronico_Result _ENTGetIngresoEgresoElectronico_Result = new PeldeZa.ENTGetIngresoEgresoElectronico_Result();
            _ENTGetIngresoEgresoElectronico_Result.TipoDocumentoID = tipoDocumentoID;
            _ENTGetIngresoEgresoElectronico_Result.SerieDoc = serieDoc;
            _ENTGetIngresoEgresoElectronico_Result.NumeroDoc = numeroDoc.ToString();
            // The status query sends only type, series and number as text.
            Respuesta rs = _ObjNubefac.mpConsulatEnvioBajaNubefact(_DatosEmpresa, _ENTGetIngresoEgresoElectronico_Result);


            String textMsjSunat = String.Empty;
            if (!String.IsNullOrEmpty(rs.sunat_description))
            {
                textMsjSunat += " - " + rs.sunat_description;
            }
            if (!String.IsNullOrEmpty(rs.sunat_note))
            {
                textMsjSunat += " - " + rs.sunat_note;
            }
            if (!String.IsNullOrEmpty(rs.sunat_responsecode))
            {
                textMsjSunat += " - " + rs.sunat_responsecode;
            }
            if (!String.IsNullOrEmpty(rs.sunat_soap_error))
            {
                textMsjSunat += " - " + rs.sunat_soap_error;
            }

            // The collected SUNAT text is the starting message and stays when there are no errors
            // but some SUNAT fields are filled.
            rs.mensaje_respuesta_sunat = textMsjSunat; // se envia para mostrar mensaje de error en la vista
            // When errors is present it takes precedence over the SUNAT text and sets the flag to
            // false.
            if (String.IsNullOrEmpty(rs.errors) && String.IsNullOrEmpty(textMsjSunat))
            {
                rs.aceptada_por_proveedor = true;
                rs.mensaje_respuesta_sunat = "Documento aceptado sin errores";
            }
            else if (!String.IsNullOrEmpty(rs.errors))
            {
                rs.aceptada_por_proveedor = false;
                rs.mensaje_respuesta_sunat = rs.errors;
            }

            // Returns the same response object NubeFacT produced, with only the flag and message
            // adjusted.
            return rs;
        }
        //----------------------- FIN CODIGO NUBEFACT -------------------------------------------------

    }


}
