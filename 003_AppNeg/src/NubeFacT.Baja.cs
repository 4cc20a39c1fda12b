/*
 * Builds a cancellation request for an already-issued electronic voucher, sends it to the
 * company's configured endpoint, and turns the reply into a Respuesta. The voucher type comes from
 * the document-type lookup. Series and number come from the header row. The request is serialized
 * to JSON and posted with the company token. A reply carrying a tipo is returned as is. Any other
 * reply yields a fresh Respuesta whose errors field holds the reply's errors as indented JSON.
 */
using PeldeZa;
using CPE;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;

namespace AppNeg
{
    public partial class NubeFacT
    {
        public Respuesta mpEnvioBajaNubefact(DATOSEMPRESA datosEmpresa, ENTGetIngresoEgresoElectronico_Result cabecera)
        {
            CNSistema negSis = new CNSistema(appSession);

            CNTipoDocumento negTipoDoc = new CNTipoDocumento(appSession);

            Respuesta x = new Respuesta();

            // The looked-up type supplies the tax authority code that the switch below maps to
            // tipo_de_comprobante.
            ENTTipoDocumento tipodoc = negTipoDoc.mpObtenerTipoDocumento(cabecera.TipoDocumentoID);

            Invoice wsFeInv = new Invoice();
            wsFeInv.operacion = "generar_anulacion";

            // Maps the tax authority document code to the service's voucher type: invoice 1,
            // receipt 2, credit note 3, debit note 4. An unmatched code leaves tipo_de_comprobante
            // at its default.
            switch (Convert.ToString(tipodoc.TipoDocumentoGob))
            {
                case AppGNR.Tmp.App.NumeroDocumento.CPFactura:
                    wsFeInv.tipo_de_comprobante = 1;
                    break;

                case AppGNR.Tmp.App.NumeroDocumento.CPBleta:
                    wsFeInv.tipo_de_comprobante = 2;
                    break;

                case AppGNR.Tmp.App.NumeroDocumento.NotaCredito:
                    wsFeInv.tipo_de_comprobante = 3;
                    break;

                case AppGNR.Tmp.App.NumeroDocumento.NotaDebito:
                    wsFeInv.tipo_de_comprobante = 4;
                    break;
            }

            wsFeInv.serie = cabecera.SerieDoc;
            // The header number is converted to an integer, so a value that cannot convert throws
            // before any request is sent.
            wsFeInv.numero = Convert.ToInt32(cabecera.NumeroDoc);         
            wsFeInv.motivo = "ANULACION DE COMPROBANTE";

            String requestJSON = JsonConvert.SerializeObject(wsFeInv, Formatting.Indented);
            // Echoes the outgoing request to the console.
            Console.WriteLine(requestJSON);

            string textoRespuesta;

            // The text sent is the JSON's Encoding.Default bytes read back as UTF-8; where the
            // default encoding is UTF-8 this returns the same string.
            byte[] byteArray = Encoding.Default.GetBytes(requestJSON);
            string utf8String = Encoding.UTF8.GetString(byteArray);
            // The reply text returned here is the only input to everything below.
            textoRespuesta = PostWithToken(datosEmpresa.SunatApi, utf8String, datosEmpresa.SunatToken);

            dynamic jsonAccessRights = JsonConvert.DeserializeObject<Respuesta>(textoRespuesta);
            string json = JsonConvert.SerializeObject(jsonAccessRights, Formatting.Indented);
            JsonConvert.DeserializeObject<Respuesta>(json);


            // Typed as dynamic, so the member accesses below are resolved at run time against the
            // Respuesta object.
            dynamic jObject = JsonConvert.DeserializeObject<Respuesta>(textoRespuesta);

            // A reply with a tipo takes this branch, so x becomes the deserialized reply itself
            // and the copies below assign each field back onto the same object.
            if (jObject.tipo != null)
            {
                x = jObject;
                x.tipo = jObject.tipo;
                x.serie = jObject.serie;
                x.numero = jObject.numero;
                x.url = jObject.enlace;
                x.aceptada_por_sunat = jObject.aceptada_por_sunat;
                x.sunat_description = jObject.sunat_description;
                x.sunat_note = jObject.sunat_note;
                x.sunat_responsecode = jObject.sunat_responsecode;
                x.sunat_soap_error = jObject.sunat_soap_error;
                x.pdf_zip_base64 = jObject.pdf_zip_base64;
                x.xml_zip_base64 = jObject.xml_zip_base64;
                x.cdr_zip_base64 = jObject.cdr_zip_base64;
                x.cadena_para_codigo_qr = jObject.cadena_para_codigo_qr;
                x.codigo_hash = jObject.codigo_hash;
                x.codigo_de_barras = jObject.codigo_de_barras;
                x.enlace = jObject.enlace;
                x.enlace_del_pdf = jObject.enlace_del_pdf;
                x.enlace_del_cdr = jObject.enlace_del_cdr;
                x.enlace_del_xml = jObject.enlace_del_xml;
                return x;
            }
            else
            {
                // Only errors is set, so every other field of x keeps its default from
                // construction.
                x.errors = JsonConvert.SerializeObject(jObject.errors, Formatting.Indented);
            }
            return x;
        }

    }

}
