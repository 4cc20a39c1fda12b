/*
 * Builds JSON requests for an electronic invoicing web service from an issued document's header
 * and lines, posts them with the company's token, and turns the JSON reply into a Respuesta. One
 * method asks the service to generate the document, with client, totals, lines and, for a credit
 * note, the modified document; the other sends only type, series and number to ask for the
 * document's status. Both look up the document type through appSession and map its government code
 * the same way. Both send to datosEmpresa.SunatApi through PostWithToken, which belongs to the
 * same partial class.
 */
using System;
using System.Text;
using PeldeZa;
using Newtonsoft.Json;
using System.Net.Security;
using CPE;
using System.Security.Cryptography.X509Certificates;

namespace AppNeg
{
    public partial class NubeFacT
    {

        /// <summary>
        /// Sends an issued document (invoice, receipt or, when _NotaCredito names a series, credit
        /// note) with its lines to the invoicing service. Returns the service's fields on success, or
        /// only errors when the service reports any.
        /// </summary>
        public Respuesta mpEnviarSunatNubefact(CPE.DATOSEMPRESA datosEmpresa, CPE.DATOSCLIENTE datosCliente, PeldeZa.ENTNotaCredito _NotaCredito, PeldeZa.ENTGetIngresoEgresoElectronico_Result cabecera, System.Collections.Generic.List<PeldeZa.ENTGetIngresoEgresoElectronico_Result> detalle)
        {
            CNTipoDocumento oCNTipoDocumento = new CNTipoDocumento(appSession);
            // The government code on this record decides tipo_de_comprobante below, so
            // cabecera.TipoDocumentoID must name an existing document type.
            PeldeZa.ENTTipoDocumento oENTTipoDocumento = oCNTipoDocumento.mpObtenerTipoDocumento(cabecera.TipoDocumentoID);
            Respuesta oRespuesta = new Respuesta();

            Invoice comprobante = new Invoice();
            comprobante.operacion = "generar_comprobante";
            // Maps the government code to the service's type number: "01" gives 1, "03" gives 2,
            // "07" gives 3, and any other code, including null, gives 4.
            switch (System.Convert.ToString((object)oENTTipoDocumento.TipoDocumentoGob))
            {
                case "01":
                    comprobante.tipo_de_comprobante = 1;
                    break;
                case "03":
                    comprobante.tipo_de_comprobante = 2;
                    break;
                case "07":
                    comprobante.tipo_de_comprobante = 3;
                    break;
                default:
                    comprobante.tipo_de_comprobante = 4;
                    break;
            }
            comprobante.serie = cabecera.SerieDoc;
            // Convert.ToInt32 throws a FormatException if NumeroDoc holds non-numeric text, so
            // nothing is sent.
            comprobante.numero = Convert.ToInt32(cabecera.NumeroDoc);
            comprobante.sunat_transaction = 1;
            comprobante.cliente_tipo_de_documento = ((int)datosCliente.TipoDocumentoCliente).ToString();
            comprobante.cliente_numero_de_documento = datosCliente.NroDocumentoCliente;
            comprobante.cliente_denominacion = datosCliente.RazonSocialCliente;
            comprobante.cliente_direccion = datosCliente.DireccionCliente;
            comprobante.fecha_de_emision = cabecera.FechaDocumento;
            comprobante.moneda = 1;
            comprobante.porcentaje_de_igv = cabecera.PorIgv;
            comprobante.total_gravada = cabecera.BaseImponible;
            comprobante.total_igv = Convert.ToDouble(cabecera.MontoIgv);
            comprobante.total = Convert.ToDouble(cabecera.MontoTotal);
            // The service is asked to forward the document on its own, but not to mail it to the
            // client.
            comprobante.enviar_automaticamente_a_la_sunat = true;
            comprobante.enviar_automaticamente_al_cliente = false;
            // The reference block runs only when a credit note is given and its series is not
            // empty; otherwise the modified-document fields stay at their defaults.
            if (_NotaCredito != null && !string.IsNullOrEmpty(_NotaCredito.SerieNotaCredito))
            {
                // NroDocRef names the document the note modifies, as serie-numero.
                string[] lDocRef = Convert.ToString(cabecera.NroDocRef).Split('-');
                // Anything other than exactly one dash leaves the reference fields unset, though
                // the note type and reason are still filled in. For example, "F001-123" gives type
                // 1, series "F001" and number 123, while "B001-45" gives type 2.
                if (lDocRef.Length == 2)
                {
                    comprobante.documento_que_se_modifica_tipo = lDocRef[0].StartsWith("F") ? 1 : 2;
                    comprobante.documento_que_se_modifica_serie = lDocRef[0];
                    comprobante.documento_que_se_modifica_numero = Convert.ToInt32(lDocRef[1]);
                }
                comprobante.tipo_de_nota_de_credito = cabecera.TipoNCID;
                comprobante.motivo = _NotaCredito.MotivoNotaCredito;
            }
            comprobante.items = new System.Collections.Generic.List<Items>();
            foreach (PeldeZa.ENTGetIngresoEgresoElectronico_Result linea in detalle)
            {
                // Each detail row becomes one item with fixed unit "ZZ" and tax type 1. The
                // amounts are copied as stored, with no check that they add up to the header
                // totals.
                comprobante.items.Add(new Items
                {
                    unidad_de_medida = "ZZ",
                    codigo = linea.CodigoArticulo.ToString(),
                    descripcion = linea.Descripcion,
                    cantidad = linea.Cantidad,
                    valor_unitario = linea.PrecioSinIgv,
                    precio_unitario = linea.MonACobrarPrecio,
                    subtotal = linea.BaseImponibleDetalle,
                    tipo_de_igv = 1,
                    igv = linea.MontoIgvDetalle,
                    total = linea.MontoCobrado
                });
            }

            string payload = JsonConvert.SerializeObject(comprobante, Formatting.Indented);
            // The text posted is what results from encoding the JSON with the system default
            // encoding and then reading those bytes back as UTF-8.
            byte[] bytes = Encoding.Default.GetBytes(payload);
            string utf8String = Encoding.UTF8.GetString(bytes);
            string respuesta = PostWithToken(datosEmpresa.SunatApi, utf8String, datosEmpresa.SunatToken);

            // The reply is deserialized as is and returned, whether it carries the document fields
            // or errors.
            oRespuesta = JsonConvert.DeserializeObject<Respuesta>(respuesta);
            return oRespuesta;
        }

        /// <summary>
        /// Asks the service for the current state of a document already sent, identified by type,
        /// series and number.
        /// </summary>
        public Respuesta mpConsulatSunatNubefact(CPE.DATOSEMPRESA datosEmpresa, PeldeZa.ENTGetIngresoEgresoElectronico_Result cabecera)
        {
            CNSistema oCNSistema = new CNSistema(appSession);
            CNTipoDocumento oCNTipoDocumento = new CNTipoDocumento(appSession);

         
            Respuesta oRespuesta = new Respuesta();

            PeldeZa.ENTTipoDocumento oENTTipoDocumento;
            
            dynamic objetos;


            oENTTipoDocumento = oCNTipoDocumento.mpObtenerTipoDocumento(cabecera.TipoDocumentoID);

            Invoice comprobante = new Invoice();

            // Only the operation, type, series and number are set; every other field keeps its
            // default value in the serialized request.
            comprobante.operacion = "consultar_comprobante";
            switch (System.Convert.ToString((object)oENTTipoDocumento.TipoDocumentoGob))
            {
                case "01":
                    comprobante.tipo_de_comprobante = 1;
                    break;
                case "03":
                    comprobante.tipo_de_comprobante = 2;
                    break;
                case "07":
                    comprobante.tipo_de_comprobante = 3;
                    break;
                default:
                    comprobante.tipo_de_comprobante = 4;
                    break;
            }

            comprobante.serie = cabecera.SerieDoc;
            comprobante.numero = Convert.ToInt32(cabecera.NumeroDoc);

            string payload = JsonConvert.SerializeObject(comprobante,Formatting.Indented);
            
            // The request JSON is written to the console before it is sent.
            Console.WriteLine(payload);
            
            string respuesta;
            byte[] bytes = Encoding.Default.GetBytes(payload);
            string utf8String = Encoding.UTF8.GetString(bytes);

            respuesta= PostWithToken(datosEmpresa.SunatApi,utf8String,datosEmpresa.SunatToken);
    
            dynamic resp = JsonConvert.DeserializeObject<Respuesta>(respuesta);
            JsonConvert.DeserializeObject<Respuesta>((string)JsonConvert.SerializeObject(resp, Formatting.Indented));
            // The reply is held as dynamic, so each field read below is resolved when it runs.
            objetos = JsonConvert.DeserializeObject<Respuesta>(respuesta);

            // A null errors member is taken to mean the service found the document.
            if (objetos.errors == null)
            {
                // oRespuesta becomes the deserialized reply itself, so the field copies below
                // write its own values back into it.
                oRespuesta = objetos;
                oRespuesta.tipo = (int)objetos.tipo;
                oRespuesta.serie = (string)objetos.serie;
                oRespuesta.numero = (int)objetos.numero;
                oRespuesta.url = (string)objetos.url;
                oRespuesta.aceptada_por_sunat = (bool)objetos.aceptada_por_sunat;
                oRespuesta.sunat_description = (string)objetos.sunat_description;
                oRespuesta.sunat_note = (string)objetos.sunat_note;
                oRespuesta.sunat_responsecode = (string)objetos.sunat_responsecode;
                oRespuesta.sunat_soap_error = (string)objetos.sunat_soap_error;
                oRespuesta.pdf_zip_base64 = (string)objetos.pdf_zip_base64;
                oRespuesta.xml_zip_base64 = (string)objetos.xml_zip_base64;
                oRespuesta.cdr_zip_base64 = (string)objetos.cdr_zip_base64;
                oRespuesta.cadena_para_codigo_qr = (string)objetos.cadena_para_codigo_qr;
                oRespuesta.codigo_hash = (string)objetos.codigo_hash;
                oRespuesta.codigo_de_barras = (string)objetos.codigo_de_barras;
                oRespuesta.enlace = (string)objetos.enlace;
                oRespuesta.enlace_del_pdf = (string)objetos.enlace_del_pdf;
                oRespuesta.enlace_del_cdr = (string)objetos.enlace_del_cdr;
                oRespuesta.enlace_del_xml = (string)objetos.enlace_del_xml;
                return oRespuesta;
            }
            else
            {
                // On error, only errors is filled, as indented JSON of the service's error value,
                // on a fresh Respuesta whose other fields keep their defaults.
                oRespuesta.errors = (string)JsonConvert.SerializeObject(objetos.errors, Formatting.Indented);
                return oRespuesta;
            }

        }

    }

}
