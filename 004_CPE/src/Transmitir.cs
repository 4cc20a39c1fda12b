/*
 * Turns caller data about sales documents into request objects for the CPEConfig sender and into
 * CPE_RTA answers. Each sending method first runs switches that turn enum arguments into codes
 * held in the instance's m-prefixed fields. It then copies those codes and the caller's amounts,
 * dates, party data, credentials and endpoint settings onto a CPE, CPE_RESUMEN_BOLETA, CPE_BAJA or
 * CONSULTA_TICKET, hands it to one CPEConfig method and reads fixed keys from the string
 * dictionary it returns. Status queries go through ServiceSunat, and three wrappers map a short
 * numeric document code before calling it. A static pair of helpers spells a total in Spanish
 * words.
 */
using System;
using System.Collections.Generic;

namespace CPE
{
    using CPE.Clases.CPE;
   /// <summary>
   /// Holds no connection or sender of its own: every method creates a fresh CPEConfig or
   /// ServiceSunat, fills a request and returns. The only state kept between calls is the set of
   /// m-prefixed code fields below.
   /// </summary>
   public class Transmitir
    {
        /// <summary>
        /// Working codes written by the switches at the start of each public method and read later
        /// in the same call when the request object is filled. They live on the instance, so a
        /// switch with no matching case leaves the value from an earlier call on the same object,
        /// or the empty string (zero for mTIPO_PROCESO) on a new one. Two calls running at once on
        /// one instance would write the same fields.
        /// </summary>
        int mTIPO_PROCESO;
        string mTIPO_OPERACION = string.Empty;
        string mCOD_TIPO_DOCUMENTO = string.Empty;
        string mCOD_MONEDA = string.Empty;
        string mCOD_TIPO_MOTIVO_NC = string.Empty;
        string mDESCRIPCION_MOTIVO_NC = string.Empty;
        string mCOD_TIPO_DOCUMENTO_MOD = string.Empty;
        string mCOD_TIPO_DOCUMENTO_CLIENTE = string.Empty;
        string mCOD_PAIS_CLIENTE = string.Empty;
        string mCOD_TIPO_DOCUMENTO_EMPRESA = string.Empty;
        string mCODIGO_PAIS_EMPRESA = string.Empty;

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public Transmitir()
        {
        }

        /// <summary>
        /// Método para transmitir archivos solo Facturas y Boletas a SUNAT
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>
        /// <param name="condicionVentaId">Condición de Venta (2 o más: crédito con cuota)</param>
        /// <param name="_TipoOperacion">Tipo de Operación: Venta Interna, Exportación, Anticipo, Innafecto</param>
        /// <param name="_TipoAfectacion">Tipo de Afectación</param>
        /// <param name="_SubTotal">SubTotal : decimal (18,2)</param>
        /// <param name="_PorcentajeIGV">Porcentaje del IGV : decimal (18,2)</param>
        /// <param name="_MontoTotalIGV">Monto Total del IGV: decimal (18,2)</param>
        /// <param name="_MontoTotalISC">Monto Total del ISC: decimal (18,2)</param>
        /// <param name="_MontoTotalOtrosImpuestos">Monto Total de Otros Impuestos: decimal (18,2)</param>
        /// <param name="_MontoTotalGeneral">Monto Total General a Pagar: decimal (18,2)</param>
        /// <param name="_MontoTotalExportacion">Monto Total de la Exportación : decimal (18,2)</param>
        /// <param name="_NroGuiaRemision">Nro de la Guía de Remisión</param>
        /// <param name="_FechaGuiaRemision">Fecha en que se Realizo la Guía de Remisión</param>
        /// <param name="_CodGuiaRemision">Código de Guia de Remisión</param>
        /// <param name="_NroOtroComprobante">Nro de Otro Comprobante</param>
        /// <param name="_CodOtroComprobante">Código de Otro Comprobante</param>
        /// <param name="_SerieComprobante">Serie del Comprobante de Pago </param>
        /// <param name="_NroComprobante">Nro del Comprobante de Pago </param>
        /// <param name="_FechaDocumento">Fecha del Documento</param>
        /// <param name="FechaVctoDocumento">Fecha de Vencimiento del Documento</param>
        /// <param name="_TipoDocumento">Tipo del Documento</param>
        /// <param name="_TipoMoneda">Tipo de Moneda : Soles, Dolares o Euros</param>
        /// <param name="_PlacaVehiculo">Placa del Vehículo</param>        
        /// <param name="_TipoComprobanteNotaCreditoDebito">Tipo de Comprobante que se Afecta</param>
        /// <param name="_NroDocumentoAModificar">Nro del Documento a Modificar</param>
        /// <param name="_MotivoNotaCredito">Motivo de la Nota de Crédito o Debito</param>
        /// <param name="_DatosCliente">Datos del Cliente</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_DetalleDocumento">Detalle del Documento Contiene Cod,Descri,IGV,Precio Sin Impuesto, Precio Venta, Nro Correlativo</param>
        /// <returns></returns>
        public CPE_RTA mpTramsmitir(                       
            Enumeraciones.TipoProceso _TipoProceso, //0,1,2
           int condicionVentaId,
            Enumeraciones.TipoPeracion _TipoOperacion,//0
            Enumeraciones.TipoAfectacionDocumentoIGV _TipoAfectacion, //0,1,2
            decimal _SubTotal,
            decimal _PorcentajeIGV,
            decimal _MontoTotalIGV,
            decimal _MontoTotalISC,
            decimal _MontoTotalOtrosImpuestos,
            decimal _MontoTotalGeneral,
            decimal _MontoTotalExportacion,
            string _NroGuiaRemision,
            DateTime? _FechaGuiaRemision,
            string _CodGuiaRemision,
            string _NroOtroComprobante,
            string _CodOtroComprobante,
            string _SerieComprobante,
            string _NroComprobante,
            DateTime _FechaDocumento,
            DateTime FechaVctoDocumento,
            Enumeraciones.TipoDocumento _TipoDocumento,
            Enumeraciones.TipoMoneda _TipoMoneda,
            string _PlacaVehiculo,
            Enumeraciones.TipoComprobanteNotaCreditoDebito _TipoComprobanteNotaCreditoDebito,
            string _NroDocumentoAModificar,
            Enumeraciones.MotivoNotaCreditoNotaDebito _MotivoNotaCredito,           
            DATOSCLIENTE _DatosCliente,
            DATOSEMPRESA _DatosEmpresa,
            List<CPE_DETALLE> _DetalleDocumento)
            {
            //Create objeto para enviar a CPE con sus propiedades.
            CPE gobjCPE = new CPE();            
            // Builds one invoice-style CPE from the arguments, adds a payment schedule when
            // condicionVentaId is 2 or more, numbers the detail lines and sends it with
            // CPEConfig.envio. Steps run in order: enum codes into fields, header totals by
            // affectation, party and credential data, schedule, detail lines, then the call.
            // _DatosCliente, _DatosEmpresa and _DetalleDocumento are dereferenced without a null
            // check, so a null one throws before anything is sent.
            CPE_DETALLE detalle;
            int x;
            CPEConfig cpeConfig = new CPEConfig();
            Dictionary<string, string> response = new Dictionary<string, string>();

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // The process enum is turned into a number for CPE.TIPO_PROCESO: test becomes 3,
                // homologation 2 and production 1, so the numbers run the opposite way to the
                // listing order in the parameter comment.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    // Any enum value outside the three named cases, for example one cast from an
                    // unexpected integer, yields 0 and is still sent rather than rejected.
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Operacion
            if (_TipoOperacion == Enumeraciones.TipoPeracion.VentaInterna)
            {
                // Only the internal-sale operation gets a code; every other operation type, such
                // as export or advance, sends an empty TIPO_OPERACION.
                mTIPO_OPERACION = "0101";
            }
            else
            {
                mTIPO_OPERACION = string.Empty;
            }

            // Picks the document type code copied to CPE.COD_TIPO_DOCUMENTO. The default branch
            // gives the same "01" as a factura, so an unmapped enum value is sent as a factura
            // instead of failing.
            switch (_TipoDocumento)
            {
                case Enumeraciones.TipoDocumento.enFACTURA:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
                case Enumeraciones.TipoDocumento.enBOLETA:
                    mCOD_TIPO_DOCUMENTO = "03";
                    break;
                case Enumeraciones.TipoDocumento.enNOTACREDITO:
                    mCOD_TIPO_DOCUMENTO = "07";
                    break;
                case Enumeraciones.TipoDocumento.enNOTADEBITO:
                    mCOD_TIPO_DOCUMENTO = "08";
                    break;
                default:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
            }

            /// Tipo Moneda 
            switch (_TipoMoneda)
            {
                // There is no default here: a currency outside these three cases keeps the
                // mCOD_MONEDA from a previous call on this instance, or an empty string on a fresh
                // one.
                case Enumeraciones.TipoMoneda.enSol:
                    mCOD_MONEDA = "PEN";
                    break;
                case Enumeraciones.TipoMoneda.enDolar:
                    mCOD_MONEDA = "USD";
                    break;
                case Enumeraciones.TipoMoneda.enEuro:
                    mCOD_MONEDA = "EUR";
                    break;
            }

            /// Tipo de comprobante de nc o nd
            switch (_TipoComprobanteNotaCreditoDebito)
            {
                // Code of the document that a credit or debit note points at; not-applicable and
                // any unlisted value both give an empty string, which is what ordinary invoices
                // carry.
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enNoAplica:
                    mCOD_TIPO_DOCUMENTO_MOD = string.Empty;
                    break;
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enFactura:
                    mCOD_TIPO_DOCUMENTO_MOD = "01";
                    break;
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enBoleta:
                    mCOD_TIPO_DOCUMENTO_MOD = "03";
                    break;
                default:
                    mCOD_TIPO_DOCUMENTO_MOD = string.Empty;
                    break;
            }

            /// Tipo de Motivo de Nota de Credito (Tabla 9)
            switch (_MotivoNotaCredito)
            {
                // Sets both the motive code and its fixed description text together so the pair
                // stays consistent. The switch has no default, so a value outside the nine cases
                // keeps the pair from the last call on this instance. Invoices and boletas still
                // copy whatever pair is held here into COD_TIPO_MOTIVO and DESCRIPCION_MOTIVO.
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enAnulacionOperacion:
                    mCOD_TIPO_MOTIVO_NC = "01";
                    mDESCRIPCION_MOTIVO_NC = "ANULACION DE LA OPERACION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enAnulacionPorErrorEnElRuc:
                    mCOD_TIPO_MOTIVO_NC = "02";
                    mDESCRIPCION_MOTIVO_NC = "ANULACION POR ERROR EN EL RUC";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enCorrecionPorErrorEnLaDescripcion:
                    mCOD_TIPO_MOTIVO_NC = "03";
                    mDESCRIPCION_MOTIVO_NC = "CORRECION POR ERROR EN LA DESCRIPCION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDescuentoGlobal:
                    mCOD_TIPO_MOTIVO_NC = "04";
                    mDESCRIPCION_MOTIVO_NC = "DESCUENTO GLOBAL";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDescuentoPorItem:
                    mCOD_TIPO_MOTIVO_NC = "05";
                    mDESCRIPCION_MOTIVO_NC = "DESCUENTO POR ITEM";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDevolucionTotal:
                    mCOD_TIPO_MOTIVO_NC = "06";
                    mDESCRIPCION_MOTIVO_NC = "DEVOLUCION TOTAL";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDevolucionPorItem:
                    mCOD_TIPO_MOTIVO_NC = "07";
                    mDESCRIPCION_MOTIVO_NC = "DEVOLUCION POR ITEM";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enBonificacion:
                    mCOD_TIPO_MOTIVO_NC = "08";
                    mDESCRIPCION_MOTIVO_NC = "BONIFICACION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDisminucionEnElValor:
                    mCOD_TIPO_MOTIVO_NC = "09";
                    mDESCRIPCION_MOTIVO_NC = "DISMINUCION EN EL VALOR";
                    break;
            }

            /// Tipo Documento Cliente (Tabla 6)
            switch (_DatosCliente.TipoDocumentoCliente)
            {
                // Translates the client's identity document kind into the single-character code
                // sent as TIPO_DOCUMENTO_CLIENTE. Six kinds are mapped; any other leaves the
                // previous value in the field.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDocTribNoDomSinRuc:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "0";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCarnetExtrangeria:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "4";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "6";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enPasaporte:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "7";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCedDiplomaticaIdentidad:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "A";
                    break;
            }

            //Pais cliente (Catalogo
            switch (_DatosCliente.PaisCliente)
            {
                // Only the Peru enum value is mapped; a client from any other country keeps the
                // previous or empty country code.
                case Enumeraciones.CodigoPais.enPE:
                    mCOD_PAIS_CLIENTE = "PE";
                    break;
            }
            //Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // The issuing company may be identified only by DNI or RUC here; other kinds leave
                // mCOD_TIPO_DOCUMENTO_EMPRESA as it was.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Pais Empresa (Catalogo
            switch (_DatosEmpresa.PaisEmpresa)
            {
                case Enumeraciones.CodigoPais.enPE:
                    mCODIGO_PAIS_EMPRESA = "PE";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            gobjCPE.ICBP = 0;
            // From here on the request is filled in one pass; ICBP is fixed at zero on every
            // invoice sent by this method, whatever the detail lines contain.
            gobjCPE.TIPO_OPERACION = mTIPO_OPERACION;

            //Aplicando Caracteristicas segun el Tipo de Afectación del Doc
            if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
            {
                // Exonerated documents put the whole subtotal in the exonerated bucket and zero
                // the taxed bucket, rate and IGV, so a subtotal of 100 is sent as TOTAL_EXONERADAS
                // 100 with TOTAL_IGV 0, ignoring _PorcentajeIGV and _MontoTotalIGV.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = _SubTotal;
                gobjCPE.TOTAL_INAFECTA = 0;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
            {
                // The boleta variant of non-taxable sales fills TOTAL_INAFECTA from _SubTotal,
                // while the factura variant below uses _MontoTotalGeneral; with subtotal 100 and
                // total 100 both send 100, but they differ whenever the two arguments differ.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = _SubTotal;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
            {
                // Here the non-taxable bucket takes the general total, not the subtotal; for
                // example subtotal 100 and general total 105 send TOTAL_INAFECTA 105 while
                // SUB_TOTAL still gets 100 a few lines below.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = _MontoTotalGeneral;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else
            {
                // Taxed documents, and any affectation value not matched above, use the caller's
                // rate and IGV as given. Nothing recomputes or checks them: subtotal 100, rate 18
                // and IGV 18 are copied unchanged, and so would be an IGV of 20.
                gobjCPE.TOTAL_GRAVADAS = _SubTotal;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = 0;
                gobjCPE.POR_IGV = _PorcentajeIGV;
                gobjCPE.TOTAL_IGV = _MontoTotalIGV;
            }           
           
            // SUB_TOTAL and the other totals are copied the same way for every affectation,
            // independent of which bucket was filled above.
            gobjCPE.SUB_TOTAL = _SubTotal;
            gobjCPE.TOTAL_ISC = _MontoTotalISC;
            gobjCPE.TOTAL_OTR_IMP = _MontoTotalOtrosImpuestos;
            gobjCPE.TOTAL = _MontoTotalGeneral;
            gobjCPE.TOTAL_EXPORTACION = _MontoTotalExportacion;
            gobjCPE.COD_LEYENDA = string.Empty;
            gobjCPE.DESCRIPCION_LEYENDA = string.Empty;
            // The total is turned to text with the current culture and then spelled out; a total
            // of 118.50 becomes "CIENTO DIECIOCHO CON 50/100 SOLES". If the text cannot be parsed
            // back to a number the helper returns an empty string and the request still goes out.
            gobjCPE.TOTAL_LETRAS = mpNumerosAletrasMoneda(Convert.ToString(gobjCPE.TOTAL));
            gobjCPE.NRO_GUIA_REMISION = _NroGuiaRemision;
            // A missing guide date is sent as an empty string rather than a formatted default
            // date.
            if (_FechaGuiaRemision == null)
            {
                gobjCPE.FECHA_GUIA_REMISION = string.Empty;
            }
            else
            {
                // Dates in this request use the "yyyy-MM-dd" pattern; month and day are
                // zero-padded by the format itself.
                gobjCPE.FECHA_GUIA_REMISION = _FechaGuiaRemision.Value.ToString("yyyy-MM-dd");
            }
            gobjCPE.COD_GUIA_REMISION = _CodGuiaRemision;
            gobjCPE.NRO_OTR_COMPROBANTE = _NroOtroComprobante;
            gobjCPE.COD_OTR_COMPROBANTE = _CodOtroComprobante;
            // Series and number are joined with a hyphen, so series "F001" and number "123" give
            // "F001-123". The pieces are not trimmed or padded, so they must already be in the
            // shape expected downstream.
            gobjCPE.NRO_COMPROBANTE = _SerieComprobante + "-" + _NroComprobante;
            gobjCPE.FECHA_DOCUMENTO = _FechaDocumento.ToString("yyyy-MM-dd");
            gobjCPE.FECHA_VTO = FechaVctoDocumento.ToString("yyyy-MM-dd");
            gobjCPE.COD_TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO;
            gobjCPE.COD_MONEDA = mCOD_MONEDA;
            gobjCPE.PLACA_VEHICULO = _PlacaVehiculo;
            // For a plain invoice these two fields carry the empty code from the earlier switch
            // and whatever number the caller passed, normally blank.
            gobjCPE.TIPO_COMPROBANTE_MODIFICA = mCOD_TIPO_DOCUMENTO_MOD;
            gobjCPE.NRO_DOCUMENTO_MODIFICA = _NroDocumentoAModificar;
            gobjCPE.COD_TIPO_MOTIVO = mCOD_TIPO_MOTIVO_NC;
            gobjCPE.DESCRIPCION_MOTIVO = mDESCRIPCION_MOTIVO_NC;

            // Client data is copied field by field from _DatosCliente; only its document kind and
            // country pass through the code switches above, the rest is sent as given.
            gobjCPE.NRO_DOCUMENTO_CLIENTE = _DatosCliente.NroDocumentoCliente;
            gobjCPE.RAZON_SOCIAL_CLIENTE = _DatosCliente.RazonSocialCliente;
            gobjCPE.TIPO_DOCUMENTO_CLIENTE = mCOD_TIPO_DOCUMENTO_CLIENTE;
            gobjCPE.DIRECCION_CLIENTE = _DatosCliente.DireccionCliente;
            gobjCPE.CIUDAD_CLIENTE = _DatosCliente.NombreCiudadCliente;
            gobjCPE.COD_PAIS_CLIENTE = mCOD_PAIS_CLIENTE;
            gobjCPE.COD_UBIGEO_CLIENTE = _DatosCliente.UbigeoCliente;
            gobjCPE.DEPARTAMENTO_CLIENTE = _DatosCliente.DepartamentoCliente;
            gobjCPE.PROVINCIA_CLIENTE = _DatosCliente.ProvinciaCliente;
            gobjCPE.DISTRITO_CLIENTE = _DatosCliente.DistritoCliente;

            // Company data is copied the same way; only its document kind and country are
            // converted to codes.
            gobjCPE.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            gobjCPE.TIPO_DOCUMENTO_EMPRESA = mCOD_TIPO_DOCUMENTO_EMPRESA;
            gobjCPE.NOMBRE_COMERCIAL_EMPRESA = _DatosEmpresa.NombreComercialEmpresa;
            gobjCPE.CODIGO_UBIGEO_EMPRESA = _DatosEmpresa.CodigoUbigeoEmpresa;
            gobjCPE.DIRECCION_EMPRESA = _DatosEmpresa.DireccionEmpresa;
            gobjCPE.DEPARTAMENTO_EMPRESA = _DatosEmpresa.DepartamentoEmpresa;
            gobjCPE.PROVINCIA_EMPRESA = _DatosEmpresa.ProvinciaEmpresa;
            gobjCPE.DISTRITO_EMPRESA = _DatosEmpresa.DistritoEmpresa;
            gobjCPE.CODIGO_PAIS_EMPRESA = mCODIGO_PAIS_EMPRESA;
            gobjCPE.RAZON_SOCIAL_EMPRESA = _DatosEmpresa.RazonSocialEmpresa;
            gobjCPE.CONTACTO_EMPRESA = _DatosEmpresa.ContactoEmpresa;
            // The SOL user, SOL password and signature password are passed through on the request
            // object; this method neither checks nor stores them.
            gobjCPE.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            gobjCPE.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
            gobjCPE.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;

            // Carries the number chosen from _TipoProceso at the start of the method.
            gobjCPE.TIPO_PROCESO = mTIPO_PROCESO;

            //Cargando la Ruta de la firma
            gobjCPE.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Both the test and production endpoint addresses and certificate paths are copied
            // together with TIPO_PROCESO; this method itself does not choose between them.
            gobjCPE.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            gobjCPE.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            gobjCPE.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;

            // Condition values below 2 add nothing to detalle_forma_pago, so a cash sale goes out
            // with whatever schedule a new CPE starts with. Values 2 to 6 add two entries; values
            // of 7 or more add only the first one.
            if (condicionVentaId >= 2)
            {
                // The amount for the payment schedule follows the affectation buckets, except
                // that the taxed case uses _MontoTotalGeneral, so a taxed credit sale of subtotal
                // 100 and total 118 schedules 118.
                decimal montoFormaPago = 0;
                if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
                {
                    montoFormaPago = _SubTotal;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
                {
                    montoFormaPago = _SubTotal;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
                {
                    montoFormaPago = _MontoTotalGeneral;
                }
                else
                {
                    montoFormaPago = _MontoTotalGeneral;
                }

                // The "Credito" entry carrying the full amount is added before the installment, so
                // the list order is credit summary first, then the dated installment. The Add call
                // relies on a new CPE already holding a detalle_forma_pago list.
                var primeraCuota = new CPE_FORMA_PAGO();
                primeraCuota.COD_FORMA_PAGO = "Credito";
                primeraCuota.MONTO_FORMA_PAGO = montoFormaPago;
                gobjCPE.detalle_forma_pago.Add(primeraCuota);

                // Each condition value from 2 to 6 adds a single installment for the whole amount,
                // due 15, 30, 45, 60 or 90 days later; for example condition 4 adds "Cuota45" with
                // the full amount.
                switch (condicionVentaId)
                {
                    case 2:
                        var forma_pago = new CPE_FORMA_PAGO();
                        forma_pago.COD_FORMA_PAGO = "Cuota";
                        forma_pago.MONTO_FORMA_PAGO = montoFormaPago;
                        // The due date counts from DateTime.Today on the machine running the code,
                        // not from _FechaDocumento or FechaVctoDocumento, so sending an invoice
                        // again on a later day moves the installment date too.
                        forma_pago.FECHA_FORMA_PAGO = DateTime.Today.AddDays(15).ToString("yyyy-MM-dd");
                        gobjCPE.detalle_forma_pago.Add(forma_pago);
                        break;
                    case 3:
                        var forma_pago_30 = new CPE_FORMA_PAGO();
                        forma_pago_30.COD_FORMA_PAGO = "Cuota30";
                        forma_pago_30.MONTO_FORMA_PAGO = montoFormaPago;
                        forma_pago_30.FECHA_FORMA_PAGO = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
                        gobjCPE.detalle_forma_pago.Add(forma_pago_30);
                        break;
                    case 4:
                        var forma_pago_45 = new CPE_FORMA_PAGO();
                        forma_pago_45.COD_FORMA_PAGO = "Cuota45";
                        forma_pago_45.MONTO_FORMA_PAGO = montoFormaPago;
                        forma_pago_45.FECHA_FORMA_PAGO = DateTime.Today.AddDays(45).ToString("yyyy-MM-dd");
                        gobjCPE.detalle_forma_pago.Add(forma_pago_45);
                        break;
                    case 5:
                        var forma_pago_60 = new CPE_FORMA_PAGO();
                        forma_pago_60.COD_FORMA_PAGO = "Cuota60";
                        forma_pago_60.MONTO_FORMA_PAGO = montoFormaPago;
                        forma_pago_60.FECHA_FORMA_PAGO = DateTime.Today.AddDays(60).ToString("yyyy-MM-dd");
                        gobjCPE.detalle_forma_pago.Add(forma_pago_60);
                        break;
                    case 6:
                        var forma_pago_90 = new CPE_FORMA_PAGO();
                        forma_pago_90.COD_FORMA_PAGO = "Cuota90";
                        forma_pago_90.MONTO_FORMA_PAGO = montoFormaPago;
                        forma_pago_90.FECHA_FORMA_PAGO = DateTime.Today.AddDays(90).ToString("yyyy-MM-dd");
                        gobjCPE.detalle_forma_pago.Add(forma_pago_90);
                        break;
                }
            }

            //Asignando los items del detalle
            List<CPE_DETALLE> lstDetalleDocumento = new List<CPE_DETALLE>();
            // Copies each caller line into a new CPE_DETALLE instead of sending the caller's
            // objects. An empty list produces an empty detail list; a null list throws at Count.
            for (x = 0; x < _DetalleDocumento.Count; x++)
            {
                detalle = new CPE_DETALLE();
                // Lines are renumbered from 1 in list order, so any ITEM value set by the caller
                // is discarded; the third entry always goes out as item 3.
                detalle.ITEM = x + 1;
                detalle.COD_SUNAT = string.Empty;
                // Quantity, price and amount go through Convert.ToDecimal and are otherwise sent
                // exactly as the caller computed them; nothing here multiplies quantity by price.
                detalle.UNIDAD_MEDIDA = _DetalleDocumento[x].UNIDAD_MEDIDA;
                detalle.CANTIDAD = Convert.ToDecimal(_DetalleDocumento[x].CANTIDAD);
                detalle.PRECIO = Convert.ToDecimal(_DetalleDocumento[x].PRECIO);
                detalle.IMPORTE = Convert.ToDecimal(_DetalleDocumento[x].IMPORTE);
                // Every line is sent with price type code "01" and ISC 0, whatever the caller set
                // on its own line objects.
                detalle.PRECIO_TIPO_CODIGO = "01";
                detalle.ISC = 0;
                //Elemento para Gravado, Exonerado o Inafecto y poder hacer el envio correcto. V1 y V2 (No es necesasio para el CPE3) 
                if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
                {
                    /// Exonerado - Operación Onerosa - 20
                    detalle.COD_TIPO_OPERACION = "20";
                    // For exonerated, and below for both non-taxable variants, the line IGV is
                    // forced to 0 and SUB_TOTAL is not copied, so it keeps CPE_DETALLE's default
                    // for those documents.
                    detalle.IGV = 0;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
                {
                    /// Inafecto - Operación Onerosa - 30
                    detalle.COD_TIPO_OPERACION = "30";
                    detalle.IGV = 0;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
                {
                    /// Inafecto - Operación Onerosa - 30
                    detalle.COD_TIPO_OPERACION = "30";
                    detalle.IGV = 0;
                }
                else
                {
                    /// IGV - Operación Onerosa - 10
                    detalle.COD_TIPO_OPERACION = "10";
                    // Only the taxed branch, which also catches any unlisted affectation value,
                    // copies the caller's line subtotal and IGV.
                    detalle.SUB_TOTAL = Convert.ToDecimal(_DetalleDocumento[x].SUB_TOTAL);
                    detalle.IGV = Convert.ToDecimal(_DetalleDocumento[x].IGV);
                }
                // Code and description are trimmed, so a null CODIGO or DESCRIPCION throws a
                // NullReferenceException and stops the whole send.
                detalle.CODIGO = _DetalleDocumento[x].CODIGO.Trim();
                detalle.DESCRIPCION = _DetalleDocumento[x].DESCRIPCION.Trim();
                detalle.PRECIO_SIN_IMPUESTO = Convert.ToDecimal(_DetalleDocumento[x].PRECIO_SIN_IMPUESTO);
                lstDetalleDocumento.Add(detalle);
            }

            // The new list replaces the request's detail list; the caller's list is left
            // unchanged.
            gobjCPE.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envio(gobjCPE);

            // The sender's dictionary must hold the keys "response", "message", "hashCpe" and
            // "hashCdr"; the indexer throws KeyNotFoundException for any that is missing.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Método para generar solo el archivo XML sin enviarlo al SUNAT
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param> 
        /// <param name="_TipoOperacion">Tipo de Operación: Venta Interna, Exportación, Anticipo, Innafecto</param>
        /// <param name="_TipoAfectacion">Tipo de Afectación</param>
        /// <param name="_SubTotal">SubTotal : decimal (18,2)</param>
        /// <param name="_PorcentajeIGV">Porcentaje del IGV : decimal (18,2)</param>
        /// <param name="_MontoTotalIGV">Monto Total del IGV: decimal (18,2)</param>
        /// <param name="_MontoTotalISC">Monto Total del ISC: decimal (18,2)</param>
        /// <param name="_MontoTotalOtrosImpuestos">Monto Total de Otros Impuestos: decimal (18,2)</param>
        /// <param name="_MontoTotalGeneral">Monto Total General a Pagar: decimal (18,2)</param>
        /// <param name="_MontoTotalExportacion">Monto Total de la Exportación : decimal (18,2)</param>
        /// <param name="_NroGuiaRemision">Nro de la Guía de Remisión</param>
        /// <param name="_FechaGuiaRemision">Fecha en que se Realizo la Guía de Remisión</param>
        /// <param name="_CodGuiaRemision">Código de Guia de Remisión</param>
        /// <param name="_NroOtroComprobante">Nro de Otro Comprobante</param>
        /// <param name="_CodOtroComprobante">Código de Otro Comprobante</param>
        /// <param name="_SerieComprobante">Serie del Comprobante de Pago </param>
        /// <param name="_NroComprobante">Nro del Comprobante de Pago </param>
        /// <param name="_FechaDocumento">Fecha del Documento</param>
        /// <param name="FechaVctoDocumento">Fecha de Vencimiento del Documento</param>
        /// <param name="_TipoDocumento">Tipo del Documento</param>
        /// <param name="_TipoMoneda">Tipo de Moneda : Soles, Dolares o Euros</param>
        /// <param name="_PlacaVehiculo">Placa del Vehículo</param>        
        /// <param name="_TipoComprobanteNotaCreditoDebito">Tipo de Comprobante que se Afecta</param>
        /// <param name="_NroDocumentoAModificar">Nro del Documento a Modificar</param>
        /// <param name="_MotivoNotaCredito">Motivo de la Nota de Crédito o Debito</param>
        /// <param name="_DatosCliente">Datos del Cliente</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_DetalleDocumento">Detalle del Documento Contiene Cod,Descri,IGV,Precio Sin Impuesto, Precio Venta, Nro Correlativo</param>
        /// <returns></returns>
         public CPE_RTA mpTramsmitirXML(
            Enumeraciones.TipoProceso _TipoProceso, //0,1,2
            Enumeraciones.TipoPeracion _TipoOperacion,//0
            Enumeraciones.TipoAfectacionDocumentoIGV _TipoAfectacion, //0,1,2
            decimal _SubTotal,
            decimal _PorcentajeIGV,
            decimal _MontoTotalIGV,
            decimal _MontoTotalISC,
            decimal _MontoTotalOtrosImpuestos,
            decimal _MontoTotalGeneral,
            decimal _MontoTotalExportacion,
            string _NroGuiaRemision,
            DateTime? _FechaGuiaRemision,
            string _CodGuiaRemision,
            string _NroOtroComprobante,
            string _CodOtroComprobante,
            string _SerieComprobante,
            string _NroComprobante,
            DateTime _FechaDocumento,
            DateTime FechaVctoDocumento,
            Enumeraciones.TipoDocumento _TipoDocumento,
            Enumeraciones.TipoMoneda _TipoMoneda,
            string _PlacaVehiculo,
            Enumeraciones.TipoComprobanteNotaCreditoDebito _TipoComprobanteNotaCreditoDebito,
            string _NroDocumentoAModificar,
            Enumeraciones.MotivoNotaCreditoNotaDebito _MotivoNotaCredito,
            DATOSCLIENTE _DatosCliente,
            DATOSEMPRESA _DatosEmpresa,
            List<CPE_DETALLE> _DetalleDocumento)
        {
            //Create objeto para enviar a CPE con sus propiedades.
            CPE gobjCPE = new CPE();            
            // Fills the same CPE as mpTramsmitir, step for step, but calls
            // CPEConfig.GenerarSoloXML instead of envio. There is no condicionVentaId, so no
            // payment schedule is ever added, even for credit sales. Its answer carries only the
            // file path; the code and hash fields are set to empty strings.
            CPE_DETALLE detalle;
            int x;            
            CPEConfig cpeConfig = new CPEConfig();
            Dictionary<string, string> response = new Dictionary<string, string>();

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Same process numbering as in mpTramsmitir: test 3, homologation 2, production 1,
                // otherwise 0; the XML still records this number.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }
            /// Tipo Operacion
            if (_TipoOperacion == Enumeraciones.TipoPeracion.VentaInterna)
            {
                // As in the sending method, only internal sale gets an operation code; others
                // leave it empty.
                mTIPO_OPERACION = "0101";
            }
            else
            {
                mTIPO_OPERACION = string.Empty;
            }

            // Unmapped document types again fall back to the factura code "01".
            switch (_TipoDocumento)
            {
                case Enumeraciones.TipoDocumento.enFACTURA:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
                case Enumeraciones.TipoDocumento.enBOLETA:
                    mCOD_TIPO_DOCUMENTO = "03";
                    break;
                case Enumeraciones.TipoDocumento.enNOTACREDITO:
                    mCOD_TIPO_DOCUMENTO = "07";
                    break;
                case Enumeraciones.TipoDocumento.enNOTADEBITO:
                    mCOD_TIPO_DOCUMENTO = "08";
                    break;
                default:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
            }

            /// Tipo Moneda 
            switch (_TipoMoneda)
            {
                // No default case: an unlisted currency reuses the previous code on this instance.
                case Enumeraciones.TipoMoneda.enSol:
                    mCOD_MONEDA = "PEN";
                    break;
                case Enumeraciones.TipoMoneda.enDolar:
                    mCOD_MONEDA = "USD";
                    break;
                case Enumeraciones.TipoMoneda.enEuro:
                    mCOD_MONEDA = "EUR";
                    break;
            }

            /// Tipo de comprobante de nc o nd
            switch (_TipoComprobanteNotaCreditoDebito)
            {
                // Referenced document code for notes; empty when not applicable.
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enNoAplica:
                    mCOD_TIPO_DOCUMENTO_MOD = string.Empty;
                    break;
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enFactura:
                    mCOD_TIPO_DOCUMENTO_MOD = "01";
                    break;
                case Enumeraciones.TipoComprobanteNotaCreditoDebito.enBoleta:
                    mCOD_TIPO_DOCUMENTO_MOD = "03";
                    break;
                default:
                    mCOD_TIPO_DOCUMENTO_MOD = string.Empty;
                    break;
            }

            /// Tipo de Motivo de Nota de Credito (Tabla 9)
            switch (_MotivoNotaCredito)
            {
                // The motive code and description are kept as a pair; values outside the nine
                // cases keep the pair from an earlier call.
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enAnulacionOperacion:
                    mCOD_TIPO_MOTIVO_NC = "01";
                    mDESCRIPCION_MOTIVO_NC = "ANULACION DE LA OPERACION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enAnulacionPorErrorEnElRuc:
                    mCOD_TIPO_MOTIVO_NC = "02";
                    mDESCRIPCION_MOTIVO_NC = "ANULACION POR ERROR EN EL RUC";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enCorrecionPorErrorEnLaDescripcion:
                    mCOD_TIPO_MOTIVO_NC = "03";
                    mDESCRIPCION_MOTIVO_NC = "CORRECION POR ERROR EN LA DESCRIPCION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDescuentoGlobal:
                    mCOD_TIPO_MOTIVO_NC = "04";
                    mDESCRIPCION_MOTIVO_NC = "DESCUENTO GLOBAL";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDescuentoPorItem:
                    mCOD_TIPO_MOTIVO_NC = "05";
                    mDESCRIPCION_MOTIVO_NC = "DESCUENTO POR ITEM";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDevolucionTotal:
                    mCOD_TIPO_MOTIVO_NC = "06";
                    mDESCRIPCION_MOTIVO_NC = "DEVOLUCION TOTAL";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDevolucionPorItem:
                    mCOD_TIPO_MOTIVO_NC = "07";
                    mDESCRIPCION_MOTIVO_NC = "DEVOLUCION POR ITEM";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enBonificacion:
                    mCOD_TIPO_MOTIVO_NC = "08";
                    mDESCRIPCION_MOTIVO_NC = "BONIFICACION";
                    break;
                case Enumeraciones.MotivoNotaCreditoNotaDebito.enDisminucionEnElValor:
                    mCOD_TIPO_MOTIVO_NC = "09";
                    mDESCRIPCION_MOTIVO_NC = "DISMINUCION EN EL VALOR";
                    break;
            }

            /// Tipo Documento Cliente (Tabla 6)
            switch (_DatosCliente.TipoDocumentoCliente)
            {
                // Client identity kind to code, six kinds mapped and no default.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDocTribNoDomSinRuc:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "0";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCarnetExtrangeria:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "4";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "6";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enPasaporte:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "7";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCedDiplomaticaIdentidad:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "A";
                    break;
            }

            // Only Peru is mapped for the client's country.
            switch (_DatosCliente.PaisCliente)
            {
                case Enumeraciones.CodigoPais.enPE:
                    mCOD_PAIS_CLIENTE = "PE";
                    break;                
            }
            //Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // Company identity kind limited to DNI or RUC.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Pais Empresa (Catalogo
            switch (_DatosEmpresa.PaisEmpresa)
            {
                case Enumeraciones.CodigoPais.enPE:
                    mCODIGO_PAIS_EMPRESA = "PE";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            gobjCPE.ICBP = 0;
            // ICBP is fixed at zero here as well.
            gobjCPE.TIPO_OPERACION = mTIPO_OPERACION;

            //Aplicando Caracteristicas segun el Tipo de Afectacion del Doc
            if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
            {
                // Same bucket rules as mpTramsmitir: exonerated puts the subtotal in
                // TOTAL_EXONERADAS with rate and IGV zeroed.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = _SubTotal;
                gobjCPE.TOTAL_INAFECTA = 0;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
            {
                // Boleta non-taxable uses the subtotal for TOTAL_INAFECTA.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = _SubTotal;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
            {
                // Factura non-taxable uses the general total for TOTAL_INAFECTA.
                gobjCPE.TOTAL_GRAVADAS = 0;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = _MontoTotalGeneral;
                gobjCPE.POR_IGV = 0;
                gobjCPE.TOTAL_IGV = 0;
            }
            else
            {
                // Taxed and any unlisted value take the caller's rate and IGV unchanged.
                gobjCPE.TOTAL_GRAVADAS = _SubTotal;
                gobjCPE.TOTAL_EXONERADAS = 0;
                gobjCPE.TOTAL_INAFECTA = 0;
                gobjCPE.POR_IGV = _PorcentajeIGV;
                gobjCPE.TOTAL_IGV = _MontoTotalIGV;
            }           
           
            gobjCPE.SUB_TOTAL = _SubTotal;
            gobjCPE.TOTAL_ISC = _MontoTotalISC;
            gobjCPE.TOTAL_OTR_IMP = _MontoTotalOtrosImpuestos;
            gobjCPE.TOTAL = _MontoTotalGeneral;
            gobjCPE.TOTAL_EXPORTACION = _MontoTotalExportacion;
            gobjCPE.COD_LEYENDA = string.Empty;
            gobjCPE.DESCRIPCION_LEYENDA = string.Empty;
            // The total in words is produced exactly as for a sent document, so the generated XML
            // matches what mpTramsmitir would send for the same arguments.
            gobjCPE.TOTAL_LETRAS = mpNumerosAletrasMoneda(Convert.ToString(gobjCPE.TOTAL));
            gobjCPE.NRO_GUIA_REMISION = _NroGuiaRemision;
            // A null guide date again becomes an empty string.
            if (_FechaGuiaRemision == null)
            {
                gobjCPE.FECHA_GUIA_REMISION = string.Empty;
            }
            else
            {
                gobjCPE.FECHA_GUIA_REMISION = _FechaGuiaRemision.Value.ToString("yyyy-MM-dd");
            }
            gobjCPE.COD_GUIA_REMISION = _CodGuiaRemision;
            gobjCPE.NRO_OTR_COMPROBANTE = _NroOtroComprobante;
            gobjCPE.COD_OTR_COMPROBANTE = _CodOtroComprobante;
            // Series and number joined with a hyphen, as in the sending method.
            gobjCPE.NRO_COMPROBANTE = _SerieComprobante + "-" + _NroComprobante;
            gobjCPE.FECHA_DOCUMENTO = _FechaDocumento.ToString("yyyy-MM-dd");
            gobjCPE.FECHA_VTO = FechaVctoDocumento.ToString("yyyy-MM-dd");
            gobjCPE.COD_TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO;
            gobjCPE.COD_MONEDA = mCOD_MONEDA;
            gobjCPE.PLACA_VEHICULO = _PlacaVehiculo;
            gobjCPE.TIPO_COMPROBANTE_MODIFICA = mCOD_TIPO_DOCUMENTO_MOD;
            gobjCPE.NRO_DOCUMENTO_MODIFICA = _NroDocumentoAModificar;
            gobjCPE.COD_TIPO_MOTIVO = mCOD_TIPO_MOTIVO_NC;
            gobjCPE.DESCRIPCION_MOTIVO = mDESCRIPCION_MOTIVO_NC;            

            // Client fields copied from _DatosCliente as given.
            gobjCPE.NRO_DOCUMENTO_CLIENTE = _DatosCliente.NroDocumentoCliente;
            gobjCPE.RAZON_SOCIAL_CLIENTE = _DatosCliente.RazonSocialCliente;
            gobjCPE.TIPO_DOCUMENTO_CLIENTE = mCOD_TIPO_DOCUMENTO_CLIENTE;
            gobjCPE.DIRECCION_CLIENTE = _DatosCliente.DireccionCliente;
            gobjCPE.CIUDAD_CLIENTE = _DatosCliente.NombreCiudadCliente;
            gobjCPE.COD_PAIS_CLIENTE = mCOD_PAIS_CLIENTE;
            gobjCPE.COD_UBIGEO_CLIENTE = _DatosCliente.UbigeoCliente;
            gobjCPE.DEPARTAMENTO_CLIENTE = _DatosCliente.DepartamentoCliente;
            gobjCPE.PROVINCIA_CLIENTE = _DatosCliente.ProvinciaCliente;
            gobjCPE.DISTRITO_CLIENTE = _DatosCliente.DistritoCliente;

            // Company fields copied from _DatosEmpresa as given.
            gobjCPE.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            gobjCPE.TIPO_DOCUMENTO_EMPRESA = mCOD_TIPO_DOCUMENTO_EMPRESA;
            gobjCPE.NOMBRE_COMERCIAL_EMPRESA = _DatosEmpresa.NombreComercialEmpresa;
            gobjCPE.CODIGO_UBIGEO_EMPRESA = _DatosEmpresa.CodigoUbigeoEmpresa;
            gobjCPE.DIRECCION_EMPRESA = _DatosEmpresa.DireccionEmpresa;
            gobjCPE.DEPARTAMENTO_EMPRESA = _DatosEmpresa.DepartamentoEmpresa;
            gobjCPE.PROVINCIA_EMPRESA = _DatosEmpresa.ProvinciaEmpresa;
            gobjCPE.DISTRITO_EMPRESA = _DatosEmpresa.DistritoEmpresa;
            gobjCPE.CODIGO_PAIS_EMPRESA = mCODIGO_PAIS_EMPRESA;
            gobjCPE.RAZON_SOCIAL_EMPRESA = _DatosEmpresa.RazonSocialEmpresa;
            gobjCPE.CONTACTO_EMPRESA = _DatosEmpresa.ContactoEmpresa;
            // Credentials are still placed on the request even though nothing is transmitted by
            // this method.
            gobjCPE.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            gobjCPE.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
            gobjCPE.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;

            // Process number from the switch at the top.
            gobjCPE.TIPO_PROCESO = mTIPO_PROCESO;

            //Cargando la Ruta de la firma
            gobjCPE.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint settings are copied as well, keeping the object identical to the sending
            // variant apart from the schedule.
            gobjCPE.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            gobjCPE.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            gobjCPE.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;

            //Asignando los items del detalle
            List<CPE_DETALLE> lstDetalleDocumento = new List<CPE_DETALLE>();
            // Same line copy as mpTramsmitir: items renumbered from 1, fixed price type code and
            // ISC, affectation-dependent IGV.
            for (x = 0; x < _DetalleDocumento.Count; x++)
            {
                detalle = new CPE_DETALLE();
                // Caller ITEM values are replaced by position plus one.
                detalle.ITEM = x + 1;
                detalle.COD_SUNAT = string.Empty;
                detalle.UNIDAD_MEDIDA = _DetalleDocumento[x].UNIDAD_MEDIDA;
                detalle.CANTIDAD = Convert.ToDecimal(_DetalleDocumento[x].CANTIDAD);
                detalle.PRECIO = Convert.ToDecimal(_DetalleDocumento[x].PRECIO);
                detalle.IMPORTE = Convert.ToDecimal(_DetalleDocumento[x].IMPORTE);
                // Price type "01" and ISC 0 for every line.
                detalle.PRECIO_TIPO_CODIGO = "01";
                detalle.ISC = 0;
                //Elemento para Gravado, Exonerado o Inafecto y poder hacer el envio correcto. V1 y V2 (No es necesasio para el CPE3) 
                if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
                {
                    /// Exonerado - Operación Onerosa - 20
                    detalle.COD_TIPO_OPERACION = "20";
                    // Exonerated lines get IGV 0 and no SUB_TOTAL.
                    detalle.IGV = 0;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
                {
                    /// Inafecto - Operación Onerosa - 30
                    detalle.COD_TIPO_OPERACION = "30";
                    // Non-taxable lines for facturas get IGV 0 and no SUB_TOTAL.
                    detalle.IGV = 0;
                }
                else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
                {
                    /// Inafecto - Operación Onerosa - 30
                    detalle.COD_TIPO_OPERACION = "30";
                    // Non-taxable lines for boletas are treated the same way.
                    detalle.IGV = 0;
                }
                else
                {
                    /// IGV - Operación Onerosa - 10
                    detalle.COD_TIPO_OPERACION = "10";
                    // Only taxed lines carry the caller's line subtotal and IGV.
                    detalle.SUB_TOTAL = Convert.ToDecimal(_DetalleDocumento[x].SUB_TOTAL);
                    detalle.IGV = Convert.ToDecimal(_DetalleDocumento[x].IGV);
                }
                // Trim throws on a null code or description, so every line needs both.
                detalle.CODIGO = _DetalleDocumento[x].CODIGO.Trim();
                detalle.DESCRIPCION = _DetalleDocumento[x].DESCRIPCION.Trim();
                detalle.PRECIO_SIN_IMPUESTO = Convert.ToDecimal(_DetalleDocumento[x].PRECIO_SIN_IMPUESTO);
                lstDetalleDocumento.Add(detalle);
            }

            // The converted list replaces the detail list on the request.
            gobjCPE.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.GenerarSoloXML(gobjCPE);

            // Only ruta_archivo is filled, from the "rutaArchivo" key; if the generator returns no
            // such key the indexer throws.
            return new CPE_RTA
            {
                cod_sunat = string.Empty,
                msj_sunat = string.Empty,
                hash_cpe = string.Empty,
                hash_cdr = string.Empty,
                ruta_archivo = response["rutaArchivo"]
            };
        }

        /// <summary>
        /// Método para transmitir archivos de boletas a resumen de boletas
        /// </summary>
        /// <param name="_TipoDocumento">Tipo del Documento</param>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>       
        /// <param name="_TipoAfectacion">Tipo de Afectación</param>
        /// <param name="_DatosDocumento">Datos del Documento : Se usa la Clase DATOSDOCUMENTO</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_NroCorrelativoBajaBoletaXDia">Nro Correlativo de Baja de Boleta por Dia ( 1,n )</param>
        /// <returns></returns>
        public CPE_RTA mpTransmitirResumenBoletaBoleta(
            Enumeraciones.TipoDocumento _TipoDocumento,
            Enumeraciones.TipoProceso _TipoProceso,            
            Enumeraciones.TipoAfectacionDocumentoIGV _TipoAfectacion,
            DATOSEMPRESA _DatosEmpresa,
            DATOSDOCUMENTO _DatosDocumento,
            int _NroCorrelativoBajaBoletaXDia
            )
        {          
            // Reports one boleta, or another document of the given type, as an added line in a
            // daily summary sent with CPEConfig.envioResumen. It sets the summary header from the
            // company data and the send date, then builds one detail line whose amounts depend on
            // _TipoAfectacion. _DatosDocumento and _DatosEmpresa are dereferenced without checks.
            CPE gobjCPE = new CPE();            
            CPE_RESUMEN_BOLETA_DETALLE detalle;          
            CPE_RESUMEN_BOLETA CPM = new CPE_RESUMEN_BOLETA();
            CPEConfig cpeConfig = new CPEConfig();
            Dictionary<string, string> response = new Dictionary<string, string>();
            List<CPE_RESUMEN_BOLETA_DETALLE> lstDetalleDocumento = new List<CPE_RESUMEN_BOLETA_DETALLE>();

            // Tipo Documento
            switch (_TipoDocumento)
            {
                // This code becomes the detail's TIPO_COMPROBANTE; unmapped types fall back to
                // "01" as in the invoice methods.
                case Enumeraciones.TipoDocumento.enFACTURA:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
                case Enumeraciones.TipoDocumento.enBOLETA:
                    mCOD_TIPO_DOCUMENTO = "03";
                    break;
                case Enumeraciones.TipoDocumento.enNOTACREDITO:
                    mCOD_TIPO_DOCUMENTO = "07";
                    break;
                case Enumeraciones.TipoDocumento.enNOTADEBITO:
                    mCOD_TIPO_DOCUMENTO = "08";
                    break;
                default:
                    mCOD_TIPO_DOCUMENTO = "01";
                    break;
            }

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Same process numbering as elsewhere, stored on the summary as TIPO_PROCESO.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Moneda 
            switch (_DatosDocumento.TipoMoneda)
            {
                // Currency comes from _DatosDocumento here, not from a separate argument; no
                // default case.
                case Enumeraciones.TipoMoneda.enSol:
                    mCOD_MONEDA = "PEN";
                    break;
                case Enumeraciones.TipoMoneda.enDolar:
                    mCOD_MONEDA = "USD";
                    break;
                case Enumeraciones.TipoMoneda.enEuro:
                    mCOD_MONEDA = "EUR";
                    break;
            }

            /// Tipo Documento Cliente (Tabla 6)
            switch (_DatosDocumento.TipoDocumentoCliente)
            {
                // Client identity kind from _DatosDocumento, used as the detail's TIPO_DOCUMENTO.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDocTribNoDomSinRuc:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "0";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCarnetExtrangeria:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "4";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "6";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enPasaporte:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "7";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCedDiplomaticaIdentidad:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "A";
                    break;
            }

            //Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // The company's kind becomes the summary header's TIPO_DOCUMENTO.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            CPM.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            // The summary header identifies only the company; client data goes on the detail line.
            CPM.RAZON_SOCIAL = _DatosEmpresa.RazonSocialEmpresa;
            CPM.TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO_EMPRESA;
            // Daily summaries use the code "RC"; the factura cancellation methods use "RA" on a
            // different request type.
            CPM.CODIGO = "RC";
            // Builds the send date as year, two-digit month and two-digit day with no separators
            // by padding single-digit parts by hand; month 3 and day 5 give the year followed by
            // "0305".
            CPM.SERIE = _DatosDocumento.FechaEnvio.Year.ToString() + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            // The daily correlative is written without padding, so 1 becomes "1"; keeping it
            // unique per send date is left to the caller.
            CPM.SECUENCIA = _NroCorrelativoBajaBoletaXDia.ToString();
            // The reference date is the date of the document being summarised, formatted with
            // hyphens; month 3 and day 5 give year-"03"-"05".
            CPM.FECHA_REFERENCIA = _DatosDocumento.FechaDocumento.Year.ToString() + "-" + (_DatosDocumento.FechaDocumento.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Month.ToString() : _DatosDocumento.FechaDocumento.Month.ToString()) + "-" + (_DatosDocumento.FechaDocumento.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Day.ToString() : _DatosDocumento.FechaDocumento.Day.ToString());
            // The summary's own date is the send date, so a boleta from an earlier day reported
            // today carries different reference and document dates.
            CPM.FECHA_DOCUMENTO = _DatosDocumento.FechaEnvio.Year.ToString() + "-" + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + "-" + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            CPM.TIPO_PROCESO = mTIPO_PROCESO;
            // Signature password and SOL credentials ride on the summary object.
            CPM.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;
            CPM.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            CPM.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;

            //Cargando la Ruta de la firma
            CPM.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint and certificate settings copied from the company data, as for invoices.
            CPM.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            CPM.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            CPM.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas
            detalle = new CPE_RESUMEN_BOLETA_DETALLE
            {
                     ITEM=1,
                     TIPO_COMPROBANTE=mCOD_TIPO_DOCUMENTO,
                     NRO_COMPROBANTE=_DatosDocumento.SerieComprobante + "-" + _DatosDocumento.NumeroComprobante,
                     TIPO_DOCUMENTO=mCOD_TIPO_DOCUMENTO_CLIENTE,
                     NRO_DOCUMENTO=_DatosDocumento.NroDocumentoCliente,                    
                     TIPO_COMPROBANTE_REF=string.Empty,
                     NRO_COMPROBANTE_REF=string.Empty,
                     STATU="1",
                     COD_MONEDA=mCOD_MONEDA,
                     EXPORTACION=0,
                     GRATUITAS=0,
                     ISC=0,
                     OTROS=0,
                     CARGO_X_ASIGNACION=1,
                     MONTO_CARGO_X_ASIG=0
            };

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas
            /// Aplicando Caracteristicas segun el Tipo de Afectacion del Doc
            if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
            {
                // The detail line built above always has item 1, status "1", empty reference
                // fields and zero export, free, ISC and other amounts. Its taxable buckets are
                // filled here; an exonerated document puts SubTotal in EXONERADO but sends
                // MontoTotal as TOTAL.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = _DatosDocumento.SubTotal;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
            {
                // Unlike mpTramsmitir, the boleta non-taxable case uses MontoTotal for INAFECTO,
                // so subtotal 100 with total 100 sends INAFECTO 100 and TOTAL 100.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
            {
                // Factura non-taxable is filled the same way as boleta non-taxable here.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else
            {
                // Taxed and unlisted cases take SubTotal, Igv and MontoTotal as given; for example
                // 100, 18 and 118 are sent without checking that they add up.
                detalle.GRAVADA = _DatosDocumento.SubTotal;
                detalle.IGV = _DatosDocumento.Igv;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }

            // The list holds exactly one line, so each call summarises a single document.
            lstDetalleDocumento.Add(detalle);
            CPM.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envioResumen(CPM);

            // Reads the same four keys as the invoice send; a missing key throws.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Método para anular resumen de boletas
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>
        /// <param name="_TipoAfectacion">Tipo de Afectación</param>        
        /// <param name="_DatosDocumento">Datos del Documento : Se usa la Clase DATOSDOCUMENTO</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>       
        /// <param name="_NroCorrelativoBajaBoletaXDia">Nro Correlativo de Baja de Boleta por Dia ( 1,n )</param>
        /// <returns></returns>
        public CPE_RTA mpBajaBoleta(
           Enumeraciones.TipoProceso _TipoProceso, //0,1,2       
           Enumeraciones.TipoAfectacionDocumentoIGV _TipoAfectacion, //0,1,2
           DATOSEMPRESA _DatosEmpresa,
           DATOSDOCUMENTO _DatosDocumento,
           int _NroCorrelativoBajaBoletaXDia
           )
        {          
            // Sends a daily summary that marks one boleta as cancelled, using the same header,
            // dates and amount rules as mpTransmitirResumenBoletaBoleta. The detail line fixes the
            // document type to "03" and the status to "3", so no document-type argument is needed.
            // The answer is read from envioResumen like the summary send.
            CPE gobjCPE = new CPE();           
            CPE_RESUMEN_BOLETA_DETALLE detalle;          
            CPE_RESUMEN_BOLETA CPM = new CPE_RESUMEN_BOLETA();
            CPEConfig cpeConfig = new CPEConfig();
            Dictionary<string, string> response = new Dictionary<string, string>();
            List<CPE_RESUMEN_BOLETA_DETALLE> lstDetalleDocumento = new List<CPE_RESUMEN_BOLETA_DETALLE>();
            
            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Process numbering as in the other methods.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Moneda 
            switch (_DatosDocumento.TipoMoneda)
            {
                // Currency from _DatosDocumento, no default.
                case Enumeraciones.TipoMoneda.enSol:
                    mCOD_MONEDA = "PEN";
                    break;
                case Enumeraciones.TipoMoneda.enDolar:
                    mCOD_MONEDA = "USD";
                    break;
                case Enumeraciones.TipoMoneda.enEuro:
                    mCOD_MONEDA = "EUR";
                    break;
            }

            /// Tipo Documento Cliente (Tabla 6)
            switch (_DatosDocumento.TipoDocumentoCliente)
            {
                // Client identity kind from _DatosDocumento, no default.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDocTribNoDomSinRuc:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "0";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCarnetExtrangeria:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "4";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "6";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enPasaporte:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "7";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCedDiplomaticaIdentidad:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "A";
                    break;
            }           

            //Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // Company identity kind limited to DNI or RUC.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            CPM.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            // Header copied from the company data, exactly as for the summary of additions.
            CPM.RAZON_SOCIAL = _DatosEmpresa.RazonSocialEmpresa;
            CPM.TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO_EMPRESA;
            // Cancelling a boleta also goes through an "RC" summary rather than the "RA" request
            // used for facturas.
            CPM.CODIGO = "RC";
            // Send date as year plus zero-padded month and day, with no separators.
            CPM.SERIE = _DatosDocumento.FechaEnvio.Year.ToString() + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            // The caller's correlative for that send date, unpadded.
            CPM.SECUENCIA = _NroCorrelativoBajaBoletaXDia.ToString();
            // Reference date from FechaDocumento, formatted year-month-day with hyphens.
            CPM.FECHA_REFERENCIA = _DatosDocumento.FechaDocumento.Year.ToString() + "-" + (_DatosDocumento.FechaDocumento.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Month.ToString() : _DatosDocumento.FechaDocumento.Month.ToString()) + "-" + (_DatosDocumento.FechaDocumento.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Day.ToString() : _DatosDocumento.FechaDocumento.Day.ToString());
            // Document date from FechaEnvio with the same formatting.
            CPM.FECHA_DOCUMENTO = _DatosDocumento.FechaEnvio.Year.ToString() + "-" + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + "-" + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            CPM.TIPO_PROCESO = mTIPO_PROCESO;
            // Credentials copied onto the summary.
            CPM.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;
            CPM.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            CPM.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;

            //Cargando la Ruta de la firma
            CPM.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint settings copied from the company data.
            CPM.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            CPM.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;            
            CPM.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas
            detalle = new CPE_RESUMEN_BOLETA_DETALLE
            {
                     ITEM=1,
                     TIPO_COMPROBANTE="03",
                     NRO_COMPROBANTE=_DatosDocumento.SerieComprobante + "-" + _DatosDocumento.NumeroComprobante,
                     TIPO_DOCUMENTO=mCOD_TIPO_DOCUMENTO_CLIENTE,
                     NRO_DOCUMENTO=_DatosDocumento.NroDocumentoCliente,                    
                     TIPO_COMPROBANTE_REF=string.Empty,
                     NRO_COMPROBANTE_REF=string.Empty,
                     STATU="3",
                     COD_MONEDA=mCOD_MONEDA,
                     EXPORTACION=0,
                     GRATUITAS=0,
                     ISC=0,
                     OTROS=0,
                     CARGO_X_ASIGNACION=1,
                     MONTO_CARGO_X_ASIG=0
            };

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas
            /// Aplicando Caracteristicas segun el Tipo de Afectacion del Doc
            if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
            {
                // Amounts are filled the same way as for an addition: the cancelled line still
                // reports the document's buckets and total, while the status "3" set above marks
                // it as cancelled.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = _DatosDocumento.SubTotal;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
            {
                // Boleta non-taxable uses MontoTotal for INAFECTO.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
            {
                // Factura non-taxable is treated like boleta non-taxable.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else
            {
                // Taxed and unlisted values copy SubTotal, Igv and MontoTotal unchanged.
                detalle.GRAVADA = _DatosDocumento.SubTotal;
                detalle.IGV = _DatosDocumento.Igv;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }

            // One cancelled document per summary.
            lstDetalleDocumento.Add(detalle);
            CPM.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envioResumen(CPM);

            // Same four-key answer as the other summary sends.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Método para anular facturas
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>         
        /// <param name="_DatosDocumento">Datos del Documento : Se usa la Clase DATOSDOCUMENTO</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_NroCorrelativoBajaFacturaXDia">Nro Correlativo de Baja de Factura por Dia ( 1,n )</param>
        /// <returns></returns>
        public CPE_RTA mpBajaFactura(
            Enumeraciones.TipoProceso _TipoProceso, 
            DATOSEMPRESA _DatosEmpresa,
            DATOSDOCUMENTO _DatosDocumento,
            int _NroCorrelativoBajaFacturaXDia
            )
        {
            // Cancels one factura through a CPE_BAJA with code "RA" sent by CPEConfig.envioBaja.
            // Only the company, process, dates, credentials and one detail line are set; no
            // currency, client or amounts are involved.
            CPE_BAJA CPM = new CPE_BAJA();
            CPE_BAJA_DETALLE detalle;
            string mMESACTUAL;
            string mDIAACTUAL;
            List<CPE_BAJA_DETALLE> lstDetalleDocumento = new List<CPE_BAJA_DETALLE>();
            Dictionary<string, string> response = new Dictionary<string, string>();
            CPE gobjCPE = new CPE();
            CPEConfig cpeConfig = new CPEConfig();

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Process numbering as in the other methods.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // Company identity kind limited to DNI or RUC.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }
            
            //Seteando todas las propieadades para hacer el envio
            CPM.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            // The cancellation header carries the company number and name only.
            CPM.RAZON_SOCIAL = _DatosEmpresa.RazonSocialEmpresa;

            //Cargando la Ruta de la firma
            CPM.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint and certificate settings from the company data.
            CPM.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            CPM.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            CPM.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;


            // The company document code is assigned after the endpoint fields; order does not
            // matter since nothing reads the request until the send.
            CPM.TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO_EMPRESA;
            CPM.CODIGO = "RA";
            // Month and day are padded through separate variables here instead of inline; the
            // result is the same: month 3 gives "03", month 11 stays "11".
            mMESACTUAL = _DatosDocumento.FechaEnvio.Month.ToString();
            string mMESTEMP = mMESACTUAL.Length == 1 ? "0" + mMESACTUAL : mMESACTUAL;
            mDIAACTUAL = _DatosDocumento.FechaEnvio.Day.ToString();
            string mDIATEMP = mDIAACTUAL.Length == 1 ? "0" + mDIAACTUAL : mDIAACTUAL;
            // SERIE is the send date without separators, year then padded month and day.
            CPM.SERIE = _DatosDocumento.FechaEnvio.Year.ToString() + mMESTEMP + mDIATEMP;
            // The daily correlative, unpadded.
            CPM.SECUENCIA = _NroCorrelativoBajaFacturaXDia.ToString();
            // Reference date is the date of the factura being cancelled.
            CPM.FECHA_REFERENCIA = _DatosDocumento.FechaDocumento.Year.ToString() + "-" + (_DatosDocumento.FechaDocumento.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Month.ToString() : _DatosDocumento.FechaDocumento.Month.ToString()) + "-" + (_DatosDocumento.FechaDocumento.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Day.ToString() : _DatosDocumento.FechaDocumento.Day.ToString());
            // FECHA_BAJA is the send date, formatted with hyphens.
            CPM.FECHA_BAJA = _DatosDocumento.FechaEnvio.Year.ToString() + "-" + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + "-" + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            CPM.TIPO_PROCESO = mTIPO_PROCESO;

            // Credentials copied onto the cancellation request.
            CPM.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            CPM.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
            CPM.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;

            // A single line, item 1, for the factura; series and number stay in separate fields
            // here instead of being joined with a hyphen as in summaries.
            detalle = new CPE_BAJA_DETALLE();
            detalle.ITEM = 1;
            // Type "01" is fixed, so this method cancels facturas only, whatever document the
            // caller's data describes.
            detalle.TIPO_COMPROBANTE = "01";
            detalle.SERIE = _DatosDocumento.SerieComprobante;
            detalle.NUMERO = _DatosDocumento.NumeroComprobante;
            // Every cancellation sent by this method gives the fixed reason text "ERROR".
            detalle.DESCRIPCION = "ERROR";
            lstDetalleDocumento.Add(detalle);

            CPM.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envioBaja(CPM);
            // Answer read from the same four keys as the other sends; a missing key throws.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Método para anular notas de crédito a boletas
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>
        /// <param name="_TipoAfectacion">Tipo de Afectación</param>
        /// <param name="_DatosDocumento">Datos del Documento : Se usa la Clase DATOSDOCUMENTO</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_NroCorrelativoBajaXDia">Nro Correlativo de Baja de NC por Dia ( 1,n )</param>
        /// <param name="tipoDocumentoIDAnulado">Id del documento contable acontecido</param>
        /// <returns></returns>
        public CPE_RTA mpBajaNotaCreditoBoleta(
            Enumeraciones.TipoProceso _TipoProceso, //0,1,2       
            Enumeraciones.TipoAfectacionDocumentoIGV _TipoAfectacion, //0,1,2
            DATOSEMPRESA _DatosEmpresa,
            DATOSDOCUMENTO _DatosDocumento,
            int _NroCorrelativoBajaXDia,
            short tipoDocumentoIDAnulado
            )
        {
            // Cancels one credit note issued against a boleta through an "RC" daily summary,
            // exactly as mpBajaBoleta does, except that the detail line's document type is fixed
            // to "07". Status "3" marks the line as cancelled and the amounts follow the same
            // affectation rules.
            CPE gobjCPE = new CPE();           
            CPE_RESUMEN_BOLETA_DETALLE detalle;            
            CPE_RESUMEN_BOLETA CPM = new CPE_RESUMEN_BOLETA();
            CPEConfig cpeConfig = new CPEConfig();
            Dictionary<string, string> response = new Dictionary<string, string>();
            List<CPE_RESUMEN_BOLETA_DETALLE> lstDetalleDocumento = new List<CPE_RESUMEN_BOLETA_DETALLE>();

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Process numbering as in the other methods.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Moneda 
            switch (_DatosDocumento.TipoMoneda)
            {
                // Currency from _DatosDocumento, no default.
                case Enumeraciones.TipoMoneda.enSol:
                    mCOD_MONEDA = "PEN";
                    break;
                case Enumeraciones.TipoMoneda.enDolar:
                    mCOD_MONEDA = "USD";
                    break;
                case Enumeraciones.TipoMoneda.enEuro:
                    mCOD_MONEDA = "EUR";
                    break;
            }

            /// Tipo Documento Cliente (Tabla 6)
            switch (_DatosDocumento.TipoDocumentoCliente)
            {
                // Client identity kind from _DatosDocumento, no default.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDocTribNoDomSinRuc:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "0";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCarnetExtrangeria:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "4";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "6";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enPasaporte:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "7";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enCedDiplomaticaIdentidad:
                    mCOD_TIPO_DOCUMENTO_CLIENTE = "A";
                    break;
            }

            //Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // Company identity kind limited to DNI or RUC.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            CPM.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            // Summary header from the company data.
            CPM.RAZON_SOCIAL = _DatosEmpresa.RazonSocialEmpresa;
            CPM.TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO_EMPRESA;
            // The "RC" summary is used for notes against boletas, matching how boletas themselves
            // are cancelled.
            CPM.CODIGO = "RC";
            // Send date as year plus zero-padded month and day without separators.
            CPM.SERIE = _DatosDocumento.FechaEnvio.Year.ToString() + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            // Daily correlative, unpadded.
            CPM.SECUENCIA = _NroCorrelativoBajaXDia.ToString();
            // Reference date is the note's document date.
            CPM.FECHA_REFERENCIA = _DatosDocumento.FechaDocumento.Year.ToString() + "-" + (_DatosDocumento.FechaDocumento.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Month.ToString() : _DatosDocumento.FechaDocumento.Month.ToString()) + "-" + (_DatosDocumento.FechaDocumento.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Day.ToString() : _DatosDocumento.FechaDocumento.Day.ToString());
            // Summary date is the send date.
            CPM.FECHA_DOCUMENTO = _DatosDocumento.FechaEnvio.Year.ToString() + "-" + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + "-" + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            CPM.TIPO_PROCESO = mTIPO_PROCESO;
            // Credentials copied onto the summary.
            CPM.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;
            CPM.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            CPM.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;

            //Cargando la Ruta de la firma
            CPM.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint settings copied from the company data.
            CPM.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            CPM.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            CPM.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas            
            detalle = new CPE_RESUMEN_BOLETA_DETALLE
            {
                     ITEM=1,
                     TIPO_COMPROBANTE="07",
                     NRO_COMPROBANTE=_DatosDocumento.SerieComprobante + "-" + _DatosDocumento.NumeroComprobante,
                     TIPO_DOCUMENTO=mCOD_TIPO_DOCUMENTO_CLIENTE,
                     NRO_DOCUMENTO=_DatosDocumento.NroDocumentoCliente,                    
                     TIPO_COMPROBANTE_REF=string.Empty,
                     NRO_COMPROBANTE_REF=string.Empty,
                     STATU="3",
                     COD_MONEDA=mCOD_MONEDA,
                     EXPORTACION=0,
                     GRATUITAS=0,
                     ISC=0,
                     OTROS=0,
                     CARGO_X_ASIGNACION=1,
                     MONTO_CARGO_X_ASIG=0
            };

            /// 1 --> Adiciones
            /// 2 --> Modificaciones
            /// 3 --> Anuladas
            /// Aplicando Caracteristicas segun el Tipo de Afectacion del Doc
            if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enExoneradoIGV)
            {
                // The line built above has document type "07" and status "3"; its amounts are
                // filled like the boleta cancellation, SubTotal into EXONERADO for exonerated
                // notes and MontoTotal as TOTAL.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = _DatosDocumento.SubTotal;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enBoletaInafecta)
            {
                // Boleta non-taxable uses MontoTotal for INAFECTO.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else if (_TipoAfectacion == Enumeraciones.TipoAfectacionDocumentoIGV.enFacturaYOtrosDocInafectos)
            {
                // Factura non-taxable is treated the same way.
                detalle.GRAVADA = 0;
                detalle.IGV = 0;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = _DatosDocumento.MontoTotal;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }
            else
            {
                // Taxed and unlisted cases copy SubTotal, Igv and MontoTotal unchanged.
                detalle.GRAVADA = _DatosDocumento.SubTotal;
                detalle.IGV = _DatosDocumento.Igv;
                detalle.EXONERADO = 0;
                detalle.INAFECTO = 0;
                detalle.TOTAL = _DatosDocumento.MontoTotal;
            }

            // One cancelled note per summary.
            lstDetalleDocumento.Add(detalle);
            CPM.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envioResumen(CPM);

            // Same four-key answer as the other summary sends.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Método para anular notas de crédito a facturas
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>
        /// <param name="_DatosDocumento">Datos del Documento : Se usa la Clase DATOSDOCUMENTO</param>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_NroCorrelativoBajaXDia">Nro Correlativo de Baja de NC por Dia ( 1,n )</param>
        /// <param name="tipoDocumentoIDAnulado">Id del documento contable acontecido</param>
        /// <returns></returns>
        public CPE_RTA mpBajaNotaCreditoFactura(
            Enumeraciones.TipoProceso _TipoProceso,
            DATOSEMPRESA _DatosEmpresa,
            DATOSDOCUMENTO _DatosDocumento,
            int _NroCorrelativoBajaXDia,
            short tipoDocumentoIDAnulado
            )
        {
            // Cancels one credit note issued against a factura through an "RA" CPE_BAJA, built
            // exactly as mpBajaFactura builds it except that the detail line's document type is
            // "07".
            CPE_BAJA CPM = new CPE_BAJA();
            CPE_BAJA_DETALLE detalle;
            string mMESACTUAL;
            string mDIAACTUAL;
            List<CPE_BAJA_DETALLE> lstDetalleDocumento = new List<CPE_BAJA_DETALLE>();
            Dictionary<string, string> response = new Dictionary<string, string>();
            CPE gobjCPE = new CPE();
            CPEConfig cpeConfig = new CPEConfig();

            ///Tipo de proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Process numbering as in the other methods.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo Documento Empresa (Tabla 6)
            switch (_DatosEmpresa.TipoDocumentoEmpresa)
            {
                // Company identity kind limited to DNI or RUC.
                case Enumeraciones.TipoDocumentoClienteEmpresa.enDNI:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "1";
                    break;
                case Enumeraciones.TipoDocumentoClienteEmpresa.enRUC:
                    mCOD_TIPO_DOCUMENTO_EMPRESA = "6";
                    break;
            }

            //Seteando todas las propieadades para hacer el envio
            CPM.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
            // Cancellation header from the company data.
            CPM.RAZON_SOCIAL = _DatosEmpresa.RazonSocialEmpresa;

            //Cargando la Ruta de la firma
            CPM.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            // Endpoint settings copied from the company data.
            CPM.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            CPM.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            CPM.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;


            // Company document code and the "RA" request code.
            CPM.TIPO_DOCUMENTO = mCOD_TIPO_DOCUMENTO_EMPRESA;
            CPM.CODIGO = "RA";
            // Send month and day padded to two digits through temporaries.
            mMESACTUAL = _DatosDocumento.FechaEnvio.Month.ToString();
            string mMESTEMP = mMESACTUAL.Length == 1 ? "0" + mMESACTUAL : mMESACTUAL;
            mDIAACTUAL = _DatosDocumento.FechaEnvio.Day.ToString();
            string mDIATEMP = mDIAACTUAL.Length == 1 ? "0" + mDIAACTUAL : mDIAACTUAL;
            // SERIE is the send date without separators.
            CPM.SERIE = _DatosDocumento.FechaEnvio.Year.ToString() + mMESTEMP + mDIATEMP;
            // Daily correlative, unpadded.
            CPM.SECUENCIA = _NroCorrelativoBajaXDia.ToString();
            // Reference date is the note's document date.
            CPM.FECHA_REFERENCIA = _DatosDocumento.FechaDocumento.Year.ToString() + "-" + (_DatosDocumento.FechaDocumento.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Month.ToString() : _DatosDocumento.FechaDocumento.Month.ToString()) + "-" + (_DatosDocumento.FechaDocumento.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaDocumento.Day.ToString() : _DatosDocumento.FechaDocumento.Day.ToString());
            // FECHA_BAJA is the send date with hyphens.
            CPM.FECHA_BAJA = _DatosDocumento.FechaEnvio.Year.ToString() + "-" + (_DatosDocumento.FechaEnvio.Month.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Month.ToString() : _DatosDocumento.FechaEnvio.Month.ToString()) + "-" + (_DatosDocumento.FechaEnvio.Day.ToString().Length == 1 ? "0" + _DatosDocumento.FechaEnvio.Day.ToString() : _DatosDocumento.FechaEnvio.Day.ToString());
            CPM.TIPO_PROCESO = mTIPO_PROCESO;

            // Credentials copied onto the cancellation request.
            CPM.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
            CPM.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
            CPM.CONTRA_FIRMA = _DatosEmpresa.PasswordFirmaDigital;

            // One line, item 1, with series and number kept apart.
            detalle = new CPE_BAJA_DETALLE();
            detalle.ITEM = 1;
            // Fixed type "07" marks the cancelled document as a credit note.
            detalle.TIPO_COMPROBANTE = "07";
            detalle.SERIE = _DatosDocumento.SerieComprobante;
            detalle.NUMERO = _DatosDocumento.NumeroComprobante;
            // Fixed reason text, as in mpBajaFactura.
            detalle.DESCRIPCION = "ERROR";
            lstDetalleDocumento.Add(detalle);

            CPM.detalle = lstDetalleDocumento;

            //Enviando el Objeto ya llenado
            response = cpeConfig.envioBaja(CPM);
            // Same four-key answer as the other sends.
            return new CPE_RTA
            {
                cod_sunat = response["response"],
                msj_sunat = response["message"],
                hash_cpe = response["hashCpe"],
                hash_cdr = response["hashCdr"]
            };
        }

        /// <summary>
        /// Consulta del Ticket Enviado al SUNAT
        /// </summary>
        /// <param name="_TipoProceso">Tipo de Proceso  : En pruebas,Homologación o En Producción</param>         
        /// <param name="_TipoDocumento">Tipo de Anulacion</param> 
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_FechaEnvioSunat">Fecha de Envío al SUNAT</param>
        /// <param name="_NroTicket">Nro de Ticket</param> 
        /// <param name="_NroCorrelativoAnulacionXDia">Nro Correlativo de Anulación por Dia ( 1,n )</param>
        /// <returns></returns>
        public CPE_RTA mpConsultarTicket(          
           Enumeraciones.TipoProceso _TipoProceso, //0,1,2       
           Enumeraciones.TipoDocumento _TipoDocumento,
           DATOSEMPRESA _DatosEmpresa,
           DateTime _FechaEnvioSunat,
           string _NroTicket,
           int _NroCorrelativoAnulacionXDia
           )
        {
            // Asks about a ticket returned by an earlier summary or cancellation send, via
            // CPEConfig.consultaTicket. The request's document name is rebuilt from the send date
            // and the daily correlative, so those must match the values used when the summary or
            // cancellation was sent. The message returned prefers the ticket text over the general
            // message.
            CONSULTA_TICKET TICKETCONSULT = new CONSULTA_TICKET();
            // Endpoint settings are copied before the switch, so they are set even for a document
            // type the switch does not handle.
            TICKETCONSULT.XERT_RUTA_FIRMA = _DatosEmpresa.XERT_RUTA_FIRMA;
            TICKETCONSULT.XERT_RUTA_PRODUCCION = _DatosEmpresa.XERT_RUTA_PRODUCCION;
            TICKETCONSULT.XERT_SUNAT_URL_PRUEBA = _DatosEmpresa.XERT_SUNAT_URL_PRUEBA;
            TICKETCONSULT.XERT_SUNAT_URL_PRODUCCION = _DatosEmpresa.XERT_SUNAT_URL_PRODUCCION;            
            CPE gobjCPE = new CPE();            
            Dictionary<string, string> response = new Dictionary<string, string>();
            CPE_RTA _RESPONSE;
            CPEConfig cpeConfig = new CPEConfig();

            /// Tipo Proceso Pruebas, Homo, Produccion
            switch (_TipoProceso)
            {
                // Process numbering as in the other methods; it is copied onto the request only
                // inside the handled cases below.
                case Enumeraciones.TipoProceso.enPrueba:
                    mTIPO_PROCESO = 3;
                    break;
                case Enumeraciones.TipoProceso.enHomologacion:
                    mTIPO_PROCESO = 2;
                    break;
                case Enumeraciones.TipoProceso.enProduccion:
                    mTIPO_PROCESO = 1;
                    break;
                default:
                    mTIPO_PROCESO = 0;
                    break;
            }

            /// Tipo de Documento A Anular
            switch (_TipoDocumento)
            {
                // Credit notes are queried as "RC" summaries, matching mpBajaNotaCreditoBoleta.
                // The name is year, padded month, padded day, a hyphen and the correlative: month
                // 3, day 5 and correlative 2 give the year followed by "0305-2". The condition is
                // written the other way round from the send methods but pads the same.
                case Enumeraciones.TipoDocumento.enNOTACREDITO:
                    TICKETCONSULT.TIPO_PROCESO = mTIPO_PROCESO;
                    TICKETCONSULT.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
                    TICKETCONSULT.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
                    TICKETCONSULT.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
                    TICKETCONSULT.TICKET = _NroTicket;
                    TICKETCONSULT.TIPO_DOCUMENTO = "RC";
                    TICKETCONSULT.NRO_DOCUMENTO = _FechaEnvioSunat.Year.ToString() + (_FechaEnvioSunat.Month.ToString().Length != 1 ? _FechaEnvioSunat.Month.ToString() : "0" + _FechaEnvioSunat.Month.ToString()) + (_FechaEnvioSunat.Day.ToString().Length != 1 ? _FechaEnvioSunat.Day.ToString() : "0" + _FechaEnvioSunat.Day.ToString()) + "-" + _NroCorrelativoAnulacionXDia;
                    break;
                // Boletas are queried with the same "RC" naming as credit notes.
                case Enumeraciones.TipoDocumento.enBOLETA:
                    TICKETCONSULT.TIPO_PROCESO = mTIPO_PROCESO;
                    TICKETCONSULT.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
                    TICKETCONSULT.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
                    TICKETCONSULT.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
                    TICKETCONSULT.TICKET = _NroTicket;
                    TICKETCONSULT.TIPO_DOCUMENTO = "RC";
                    TICKETCONSULT.NRO_DOCUMENTO = _FechaEnvioSunat.Year.ToString() + (_FechaEnvioSunat.Month.ToString().Length != 1 ? _FechaEnvioSunat.Month.ToString() : "0" + _FechaEnvioSunat.Month.ToString()) + (_FechaEnvioSunat.Day.ToString().Length != 1 ? _FechaEnvioSunat.Day.ToString() : "0" + _FechaEnvioSunat.Day.ToString()) + "-" + _NroCorrelativoAnulacionXDia;
                    break;
                // Facturas are queried as "RA" cancellations, matching mpBajaFactura. Any other
                // document type, such as a debit note, leaves process, credentials, ticket and
                // name unset on the request.
                case Enumeraciones.TipoDocumento.enFACTURA:
                    TICKETCONSULT.TIPO_PROCESO = mTIPO_PROCESO;
                    TICKETCONSULT.NRO_DOCUMENTO_EMPRESA = _DatosEmpresa.NroDocumentoEmpresa;
                    TICKETCONSULT.USUARIO_SOL_EMPRESA = _DatosEmpresa.UsuarioSOLEmpresa;
                    TICKETCONSULT.PASS_SOL_EMPRESA = _DatosEmpresa.PasswordSOLEmpresa;
                    TICKETCONSULT.TICKET = _NroTicket;
                    TICKETCONSULT.TIPO_DOCUMENTO = "RA";
                    // Day and month padded through temporaries; the resulting name has the same
                    // shape as in the other two cases.
                    string mDIA = _FechaEnvioSunat.Day.ToString();
                    string mMES = _FechaEnvioSunat.Month.ToString();
                    string mDIATEMP = mDIA.Length == 1 ? "0" + mDIA : mDIA;
                    string mMESTEMP = mMES.Length == 1 ? "0" + mMES : mMES;
                    TICKETCONSULT.NRO_DOCUMENTO = _FechaEnvioSunat.Year.ToString() + mMESTEMP + mDIATEMP +  "-" + _NroCorrelativoAnulacionXDia;                    
                    break;
            }                      

            //Enviando el Objeto ya llenado
            response = cpeConfig.consultaTicket(TICKETCONSULT);
            // The answer needs the keys "response", "ticketResponse", "message", "hashCpe" and
            // "hashCdr"; a missing one throws KeyNotFoundException.
            _RESPONSE = new CPE_RTA();
            _RESPONSE.cod_sunat = response["response"];
            String msjTicket = response["ticketResponse"];
            // A non-empty ticket text replaces the general message; an empty one falls back to
            // "message".
            if(msjTicket != string.Empty)
            {
                _RESPONSE.msj_sunat = msjTicket;                
            }
            else
            {
                _RESPONSE.msj_sunat = response["message"];
            }            
            _RESPONSE.hash_cpe = response["hashCpe"];
            _RESPONSE.hash_cdr = response["hashCdr"];

            return _RESPONSE;
        }

        /// <summary>
        /// Método para consultar el estado del comprobante
        /// </summary>
        /// <param name="_RUCEmpresa">RUC de la Empresa</param> 
        /// <param name="_UsuarioSolEmpresa">Usuario SOL de la Empresa</param>
        /// <param name="_PasswordSolEmpresa">Password SOL de la Empresa</param>        
        /// <param name="_TipoDocumento">Tipo de documento (Factura, Boleta o Nota de Credito)</param>
        /// <param name="_Serie">Serie</param>
        /// <param name="_NroComprobante">Nro de Comprobante</param>
        /// <returns></returns>
        public CPE_RTA mpConsultarStatusDocumento(string _RUCEmpresa, string _UsuarioSolEmpresa, string _PasswordSolEmpresa, Enumeraciones.TipoDocumento _TipoDocumento, string _Serie, string _NroComprobante)
        {
            // Queries the state of one issued document through ServiceSunat.StatusDocumento and
            // returns its fault code and text in a CPE_RTA; the hash fields stay unset.
            CPE_RTA _RESPONSE;
            // This fixed string is passed unchanged as the fourth argument of StatusDocumento.
            string _RUCCLIENTE = "catalogo06";
            String _tipoComprobante = string.Empty;
            // Boleta, factura and credit note are mapped; any other type, including debit notes,
            // sends an empty document type code.
            switch (_TipoDocumento)
            {
                case Enumeraciones.TipoDocumento.enBOLETA:
                    _tipoComprobante = "03";
                    break;
                case Enumeraciones.TipoDocumento.enFACTURA:
                    _tipoComprobante = "01";
                    break;
                case Enumeraciones.TipoDocumento.enNOTACREDITO:
                    _tipoComprobante = "07";
                    break;
            }          

            ServiceSunat _SUNAT = new ServiceSunat();
            Dictionary<string, string> response = new Dictionary<string, string>();
            // The company RUC is passed twice, as the first and the fifth argument.
            response = _SUNAT.StatusDocumento(_RUCEmpresa, _UsuarioSolEmpresa, _PasswordSolEmpresa,_RUCCLIENTE,_RUCEmpresa, _tipoComprobante, _Serie, _NroComprobante);
            _RESPONSE = new CPE_RTA();
            // The reply must contain "faultcode" and "faultstring"; a missing key throws.
            _RESPONSE.cod_sunat = response["faultcode"];
            _RESPONSE.msj_sunat = response["faultstring"];
            return _RESPONSE;
        }

        /// <summary>
        /// Método para consultar si el comprobante fue enviado con éxito
        /// </summary>
        /// <param name="_DatosEmpresa">Datos de la Empresa</param>
        /// <param name="_TipoComprobante">Tipo de Comprobante (1 Boleta, 3 Factura, 13 Nota de Credito)</param>
        /// <param name="_DatosDocumento">Datos del Documento</param>
        /// <returns></returns>
        public bool mpConsultaDocumentoEnvioExitoso(DATOSEMPRESA _DatosEmpresa, short _TipoComprobante, DATOSDOCUMENTO _DatosDocumento)
        {
            // Maps the caller's short numeric code to a document type: 3 is factura, 1 is boleta
            // and 13 is credit note; anything else becomes not-applicable, which
            // mpConsultarStatusDocumento turns into an empty type code.
            Enumeraciones.TipoDocumento TipoComprobante;
            switch (_TipoComprobante)
            {
                case 3:
                    TipoComprobante = Enumeraciones.TipoDocumento.enFACTURA;
                    break;
                case 1:
                    TipoComprobante = Enumeraciones.TipoDocumento.enBOLETA;
                    break;
                case 13:
                    TipoComprobante = Enumeraciones.TipoDocumento.enNOTACREDITO;
                    break;
                default:
                    TipoComprobante = Enumeraciones.TipoDocumento.enNoAplica;
                    break;
            }

            // Company number and SOL credentials come from _DatosEmpresa, series and number from
            // _DatosDocumento.
            CPE_RTA Response_Status = mpConsultarStatusDocumento(
                                        _DatosEmpresa.NroDocumentoEmpresa,
                                        _DatosEmpresa.UsuarioSOLEmpresa,
                                        _DatosEmpresa.PasswordSOLEmpresa,
                                        TipoComprobante,
                                        _DatosDocumento.SerieComprobante,
                                        _DatosDocumento.NumeroComprobante);

            // Returns true only when the fault code is exactly "0001"; any other code, including
            // an empty one, counts as not sent successfully.
            if (Response_Status.cod_sunat == "0001")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Método para consultar el Estatus del documento que ha sido recibido caso desea baja
        /// </summary>
        /// <param name="_DatosEmpresa"></param>
        /// <param name="_TipoComprobante"></param>
        /// <param name="_DatosDocumento"></param>
        /// <returns></returns>
        public bool mpConsultaBajaDocumento(DATOSEMPRESA _DatosEmpresa, short _TipoComprobante, DATOSDOCUMENTO _DatosDocumento)
        {
            // Same numeric mapping as the success check but without 13, so a credit note here is
            // queried with an empty type code.
            Enumeraciones.TipoDocumento TipoComprobante;
            switch (_TipoComprobante)
            {
                case 3:
                    TipoComprobante = Enumeraciones.TipoDocumento.enFACTURA;
                    break;
                case 1:
                    TipoComprobante = Enumeraciones.TipoDocumento.enBOLETA;
                    break;                
                default:
                    TipoComprobante = Enumeraciones.TipoDocumento.enNoAplica;
                    break;
            }

            // Same status query as the success check, with the same data sources.
            CPE_RTA Response_Status = mpConsultarStatusDocumento(
                                        _DatosEmpresa.NroDocumentoEmpresa,
                                        _DatosEmpresa.UsuarioSOLEmpresa,
                                        _DatosEmpresa.PasswordSOLEmpresa,
                                        TipoComprobante,
                                        _DatosDocumento.SerieComprobante,
                                        _DatosDocumento.NumeroComprobante);

            // Returns true only when the fault code is exactly "0011"; every other code gives
            // false.
            if (Response_Status.cod_sunat == "0011")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same mapping as mpConsultaBajaDocumento (3 factura, 1 boleta, anything else
        /// not-applicable) but returns the whole status reply, so the caller can read both the code
        /// and the text.
        /// </summary>
        public CPE_RTA mpConsultaValidezDocumento(DATOSEMPRESA _DatosEmpresa, short _TipoComprobante, DATOSDOCUMENTO _DatosDocumento)
        {
            Enumeraciones.TipoDocumento TipoComprobante;
            switch (_TipoComprobante)
            {
                case 3:
                    TipoComprobante = Enumeraciones.TipoDocumento.enFACTURA;
                    break;
                case 1:
                    TipoComprobante = Enumeraciones.TipoDocumento.enBOLETA;
                    break;
                default:
                    TipoComprobante = Enumeraciones.TipoDocumento.enNoAplica;
                    break;
            }

            return mpConsultarStatusDocumento(
                                        _DatosEmpresa.NroDocumentoEmpresa,
                                        _DatosEmpresa.UsuarioSOLEmpresa,
                                        _DatosEmpresa.PasswordSOLEmpresa,
                                        TipoComprobante,
                                        _DatosDocumento.SerieComprobante,
                                        _DatosDocumento.NumeroComprobante);            
        }

        /// <summary>
        /// Función que convierte un número a texto usando Moneda
        /// </summary>
        /// <param name="num">Número a convertir</param>
        /// <returns>Número convertido a texto</returns>
        public static string mpNumerosAletrasMoneda(string num)
        {
            // Spells a money amount given as text: it parses the text to a double, spells the
            // integer part with NumerosAletras and appends the cents as a fraction of 100 with the
            // word "SOLES". For "118.50" the integer 118 becomes "CIENTO DIECIOCHO" and the suffix
            // is " CON 50/100 SOLES".
            String res = String.Empty;
            Int64 entero;
            int decimales;
            Double nro;

            try
            {
                // Parsing uses the current culture, the same culture Convert.ToString used when
                // the caller turned the total into text, so the decimal separator matches.
                nro = Convert.ToDouble(num);
            }
            catch
            {
                // Any text that does not parse, including null-like or empty input that Convert
                // rejects, yields an empty string instead of an exception.
                return string.Empty;
            }

            // The integer part is truncated, not rounded: 99.99 gives 99.
            entero = Convert.ToInt64(Math.Truncate(nro));
            // Cents are the fractional part times 100, rounded to two places and then to an
            // integer; 10.07 yields a fraction near 0.07, times 100 near 7, giving 7, which prints
            // as "07".
            decimales = Convert.ToInt32(Math.Round((nro - entero) * 100, 2));

            // Zero cents take the else branch, which gives the same " CON 00/100 SOLES" that the
            // "00" format would.
            if (decimales > 0)
                res = " CON " + decimales.ToString("00") + "/100 SOLES";
            else
                res = " CON 00/100 SOLES";
            // The integer part is spelled first and the cents suffix appended, so 5.00 reads
            // "CINCO CON 00/100 SOLES".
            return NumerosAletras(Convert.ToDouble(entero)) + res;
        }
        /// <summary>
        /// Función que determina la cadena de caracteres de un número
        /// Max = 999 999 999 999
        /// </summary>
        /// <param name="n">Número</param>
        /// <returns>Cadena de caracteres del número</returns>
        private static string NumerosAletras(double n)
        {
            // Spells a non-negative whole number in upper-case Spanish by testing exact values
            // first and ranges after, recursing on the parts. Each exact value such as 20, 40,
            // 100, 200 or 1000 is checked before the range that would split it; without those
            // checks 40 would recurse into itself forever and 1000 would read "MIL CERO".
            string res = string.Empty;
            // The value is truncated so the exact comparisons below work on whole numbers only.
            n = Math.Truncate(n);
            // Zero to fifteen have their own words; 16 to 19 become "DIECI" plus the unit, so 16
            // reads "DIECISEIS", and 21 to 29 become "VEINTI" plus the unit, so 23 reads
            // "VEINTITRES".
            if (n == 0)
                res = "CERO";
            else if (n == 1)
                res = "UNO";
            else if (n == 2)
                res = "DOS";
            else if (n == 3)
                res = "TRES";
            else if (n == 4)
                res = "CUATRO";
            else if (n == 5)
                res = "CINCO";
            else if (n == 6)
                res = "SEIS";
            else if (n == 7)
                res = "SIETE";
            else if (n == 8)
                res = "OCHO";
            else if (n == 9)
                res = "NUEVE";
            else if (n == 10)
                res = "DIEZ";
            else if (n == 11)
                res = "ONCE";
            else if (n == 12)
                res = "DOCE";
            else if (n == 13)
                res = "TRECE";
            else if (n == 14)
                res = "CATORCE";
            else if (n == 15)
                res = "QUINCE";
            else if (n < 20)
                res = "DIECI" + NumerosAletras(n - 10);
            else if (n == 20)
                res = "VEINTE";
            else if (n < 30)
                res = "VEINTI" + NumerosAletras(n - 20);
            else if (n == 30)
                res = "TREINTA";
            else if (n == 40)
                res = "CUARENTA";
            else if (n == 50)
                res = "CINCUENTA";
            else if (n == 60)
                res = "SESENTA";
            else if (n == 70)
                res = "SETENTA";
            else if (n == 80)
                res = "OCHENTA";
            else if (n == 90)
                res = "NOVENTA";
            else if (n < 100)
                res = NumerosAletras(Math.Truncate(n / 10) * 10) + " Y " + NumerosAletras(n % 10);
            else if (n == 100)
                res = "CIEN";
            else if (n < 200)
                res = "CIENTO " + NumerosAletras(n - 100);
            else if ((n == 200) || (n == 300) || (n == 400) || (n == 600) || (n == 800))
                res = NumerosAletras(Math.Truncate(n / 100)) + "CIENTOS";
            else if (n == 500)
                res = "QUINIENTOS";
            else if (n == 700)
                res = "SETECIENTOS";
            else if (n == 900)
                res = "NOVECIENTOS";
            else if (n < 1000)
                res = NumerosAletras(Math.Truncate(n / 100) * 100) + " " + NumerosAletras(n % 100);
            else if (n == 1000)
                res = "MIL";
            else if (n < 2000)
                res = "MIL " + NumerosAletras(n % 1000);
            else if (n < 1000000)
            {
                // Thousands from 2000 up spell the thousands count and then " MIL": 2500 gives
                // "DOS MIL" followed by the words for 500, "QUINIENTOS". Numbers 1001 to 1999 are
                // handled just above as "MIL" plus the remainder, so 1500 reads "MIL QUINIENTOS".
                res = NumerosAletras(Math.Truncate(n / 1000)) + " MIL";
                // Round thousands get no trailing part, so 3000 reads "TRES MIL" rather than "TRES
                // MIL CERO".
                if ((n % 1000) > 0)
                    res = res + " " + NumerosAletras(n % 1000);
            }
            else if (n == 1000000)
                res = "UN MILLON";
            else if (n < 2000000)
                res = "UN MILLON " + NumerosAletras(n % 1000000);
            else if (n < 1000000000000)
            {
                // Millions from two million up spell the millions count followed by "MILLONES" and
                // then the remainder; 2500000 gives "DOS MILLONES" followed by "QUINIENTOS MIL".
                // Exactly one million and up to two million are handled just above with "UN
                // MILLON".
                res = NumerosAletras(Math.Truncate(n / 1000000)) + " MILLONES ";
                // The remainder is taken by subtracting the whole millions instead of with %, and
                // is appended only when it is above zero, so 3000000 adds nothing after the
                // millions word.
                if ((n - Math.Truncate(n / 1000000) * 1000000) > 0)
                    res = res + " " + NumerosAletras(n - Math.Truncate(n / 1000000) * 1000000);
            }
            else if (n == 1000000000000)
                res = "UN BILLON";
            else if (n < 2000000000000)
                res = "UN BILLON " + NumerosAletras(n - Math.Truncate(n / 1000000000000) * 1000000000000);
            else
            {
                // From two billón (million millions) upward the count of billones is spelled first
                // and any remainder after, following the same pattern as millions.
                res = NumerosAletras(Math.Truncate(n / 1000000000000)) + " BILLONES";
                if ((n - Math.Truncate(n / 1000000000000) * 1000000000000) > 0)
                    res = res + " " + NumerosAletras(n - Math.Truncate(n / 1000000000000) * 1000000000000);
            }
            // Every branch assigns res, so the empty initial value is only returned if no branch
            // matched, which the final else rules out.
            return res;
        }
    }
}
