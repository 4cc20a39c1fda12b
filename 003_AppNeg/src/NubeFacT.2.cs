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
        /// Asks the invoicing service for the tax authority's status of an issued document,
        /// identified only by type, series and number. Returns the service's fields on success, or
        /// only errors when the service reports any.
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

            comprobante.operacion = "generar_comprobante";
            // Maps the government document type code to the service's numeric type: 01 gives 1, 03
            // gives 2, 07 gives 3. Every other code, including null, falls to 4.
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
            // Throws if NumeroDoc is not a whole number in Int32 range, so a series with leading
            // zeros such as "00012" is sent as 12.
            comprobante.numero = Convert.ToInt32(cabecera.NumeroDoc);

            string payload = JsonConvert.SerializeObject(comprobante,Formatting.Indented);
            
            Console.WriteLine(payload);
            
            string respuesta;
            // The payload is re-encoded with the machine's default code page and then read back as
            // UTF-8. For plain ASCII JSON this leaves it unchanged.
            byte[] bytes = Encoding.Default.GetBytes(payload);
            string utf8String = Encoding.UTF8.GetString(bytes);

            respuesta= PostWithToken(datosEmpresa.SunatApi,utf8String,datosEmpresa.SunatToken);
    
            dynamic resp = JsonConvert.DeserializeObject<Respuesta>(respuesta);
            JsonConvert.DeserializeObject<Respuesta>((string)JsonConvert.SerializeObject(resp, Formatting.Indented));
            objetos = JsonConvert.DeserializeObject<Respuesta>(respuesta);

            // A non-null errors field is the only sign of failure, and the other fields are then
            // ignored.
            if (objetos.errors == null)
            {
                oRespuesta = objetos;
                oRespuesta.tipo = (int)objetos.tipo;
                oRespuesta.serie = (string)objetos.serie;
                // The explicit casts throw if the response left numero or aceptada_por_sunat null.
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
                // Errors are kept as indented JSON text, whatever shape the service sent.
                oRespuesta.errors = (string)JsonConvert.SerializeObject(objetos.errors, Formatting.Indented);
                return oRespuesta;
            }

        }

    }

}
