using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace CPE
{
    using CPE.Clases.CPE;

    /// <summary>
    /// Runs one electronic document through its steps: CrearXML writes the XML into
    /// XERT_RUTA_PRODUCCION, Signature signs it with the certificate at XERT_RUTA_FIRMA, and
    /// ServiceSunat zips and sends it to the service of the process type (1 production, any other
    /// value the test URL). Every method answers with the keys Transmitir reads: "response" (the
    /// authority's code, "0" when accepted, or "ERR"), "message", "hashCpe" and "hashCdr";
    /// consultaTicket adds "ticketResponse" and GenerarSoloXML "rutaArchivo".
    /// </summary>
    public class CPEConfig
    {
        private readonly CrearXML crearXML = new CrearXML();
        private readonly Signature signature = new Signature();
        private readonly ServiceSunat serviceSunat = new ServiceSunat();

        public CPEConfig()
        {
        }

        /// <summary>
        /// Builds, signs and sends a factura, boleta ("01", "03"), credit note ("07") or debit note
        /// ("08"). The file is named RUC-TIPO-SERIE-NUMERO, for example 20123456789-01-F001-123.
        /// </summary>
        public Dictionary<string, string> envio(CPE comprobante)
        {
            string nomArchivo = comprobante.NRO_DOCUMENTO_EMPRESA + "-" + comprobante.COD_TIPO_DOCUMENTO + "-" + comprobante.NRO_COMPROBANTE;
            string ruta = comprobante.XERT_RUTA_PRODUCCION;
            string mensaje;
            if (!mpCrearXMLComprobante(comprobante, nomArchivo, ruta, out mensaje))
            {
                return mpRespuesta("ERR", mensaje, string.Empty, string.Empty);
            }
            string hashCpe;
            if (!mpFirmar(ruta + nomArchivo + ".xml", comprobante.XERT_RUTA_FIRMA, comprobante.CONTRA_FIRMA, out hashCpe, out mensaje))
            {
                return mpRespuesta("ERR", mensaje, string.Empty, string.Empty);
            }
            Dictionary<string, string> sunat = serviceSunat.Envio(comprobante.NRO_DOCUMENTO_EMPRESA, comprobante.USUARIO_SOL_EMPRESA, comprobante.PASS_SOL_EMPRESA,
                nomArchivo, ruta, mpUrl(comprobante.TIPO_PROCESO, comprobante), hashCpe);
            return mpRespuestaSunat(sunat, hashCpe, ruta, nomArchivo);
        }

        /// <summary>
        /// Builds and signs the document like envio but sends nothing. "rutaArchivo" is the path of
        /// the signed XML.
        /// </summary>
        public Dictionary<string, string> GenerarSoloXML(CPE comprobante)
        {
            string nomArchivo = comprobante.NRO_DOCUMENTO_EMPRESA + "-" + comprobante.COD_TIPO_DOCUMENTO + "-" + comprobante.NRO_COMPROBANTE;
            string ruta = comprobante.XERT_RUTA_PRODUCCION;
            string mensaje;
            string hashCpe = string.Empty;
            string rutaArchivo = string.Empty;
            string codigo = "ERR";
            if (mpCrearXMLComprobante(comprobante, nomArchivo, ruta, out mensaje)
                && mpFirmar(ruta + nomArchivo + ".xml", comprobante.XERT_RUTA_FIRMA, comprobante.CONTRA_FIRMA, out hashCpe, out mensaje))
            {
                codigo = "0";
                rutaArchivo = ruta + nomArchivo + ".xml";
            }
            Dictionary<string, string> respuesta = mpRespuesta(codigo, mensaje, hashCpe, string.Empty);
            respuesta.Add("rutaArchivo", rutaArchivo);
            return respuesta;
        }

        /// <summary>
        /// Builds, signs and sends a daily summary of boletas. The service answers with a ticket,
        /// returned as "message" for the later consultaTicket.
        /// </summary>
        public Dictionary<string, string> envioResumen(CPE_RESUMEN_BOLETA comprobante)
        {
            return mpEnviarPorTicket(comprobante, (nomArchivo, ruta) => crearXML.ResumenBoleta1(comprobante, nomArchivo, ruta));
        }

        /// <summary>
        /// Builds, signs and sends a communication of voided documents ("RA"). Like a summary, the
        /// service answers with a ticket, returned as "message".
        /// </summary>
        public Dictionary<string, string> envioBaja(CPE_BAJA comprobante)
        {
            return mpEnviarPorTicket(comprobante, (nomArchivo, ruta) => crearXML.ResumenBaja1(comprobante, nomArchivo, ruta));
        }

        /// <summary>
        /// Writes the document's XML with crear, signs it and sends it; the service answers with a
        /// ticket.
        /// </summary>
        private Dictionary<string, string> mpEnviarPorTicket(CPE_RESUMEN_BASE comprobante, Func<string, string, Dictionary<string, string>> crear)
        {
            string nomArchivo = comprobante.NRO_DOCUMENTO_EMPRESA + "-" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA;
            string ruta = comprobante.XERT_RUTA_PRODUCCION;
            Dictionary<string, string> xml = crear(nomArchivo, ruta);
            if (xml["Estatus"] != "true")
            {
                return mpRespuesta("ERR", xml["Mensaje"], string.Empty, string.Empty);
            }
            string hashCpe;
            string mensaje;
            if (!mpFirmar(ruta + nomArchivo + ".xml", comprobante.XERT_RUTA_FIRMA, comprobante.CONTRA_FIRMA, out hashCpe, out mensaje))
            {
                return mpRespuesta("ERR", mensaje, string.Empty, string.Empty);
            }
            Dictionary<string, string> sunat = serviceSunat.EnvioResumen(comprobante.NRO_DOCUMENTO_EMPRESA, comprobante.USUARIO_SOL_EMPRESA, comprobante.PASS_SOL_EMPRESA,
                nomArchivo, ruta, mpUrl(comprobante.TIPO_PROCESO, comprobante), hashCpe);
            return mpRespuestaSunat(sunat, hashCpe, ruta, nomArchivo);
        }

        /// <summary>
        /// Asks for the outcome of a summary or voiding ticket. The receipt is saved as
        /// R-RUC-TIPO-NRO.xml beside the sent file; "ticketResponse" holds its description.
        /// </summary>
        public Dictionary<string, string> consultaTicket(CONSULTA_TICKET consulta)
        {
            string nomArchivo = consulta.NRO_DOCUMENTO_EMPRESA + "-" + consulta.TIPO_DOCUMENTO + "-" + consulta.NRO_DOCUMENTO;
            string ruta = consulta.XERT_RUTA_PRODUCCION;
            Dictionary<string, string> sunat = serviceSunat.ConsultaTicket(consulta.NRO_DOCUMENTO_EMPRESA, consulta.USUARIO_SOL_EMPRESA, consulta.PASS_SOL_EMPRESA,
                nomArchivo, ruta, mpUrl(consulta.TIPO_PROCESO, consulta), string.Empty, consulta.TICKET);
            Dictionary<string, string> respuesta = mpRespuestaSunat(sunat, string.Empty, ruta, nomArchivo);
            respuesta.Add("ticketResponse", sunat["codigo"] == "EXISTE_CDR" ? sunat["faultstring"] : string.Empty);
            return respuesta;
        }

        /// <summary>
        /// Writes the XML with the piece of CrearXML for the document type. Each piece reports in
        /// its own keys, read here into one result.
        /// </summary>
        private bool mpCrearXMLComprobante(CPE comprobante, string nomArchivo, string ruta, out string mensaje)
        {
            Dictionary<string, string> xml;
            switch (comprobante.COD_TIPO_DOCUMENTO)
            {
                case "07":
                    xml = crearXML.CPE_NC1(comprobante, nomArchivo, ruta);
                    mensaje = xml["info_mensaje"];
                    return xml["mensaje"] == "0";
                case "08":
                    xml = crearXML.CPE_ND(comprobante, nomArchivo, ruta);
                    mensaje = xml["MENSAJE"];
                    return xml["CODIGO"] == "0";
                default:
                    xml = crearXML.CPE1(comprobante, nomArchivo, ruta);
                    mensaje = xml["Mensaje"];
                    return xml["Resultado"] == "0000";
            }
        }

        /// <summary>
        /// Signs the file in place. hashCpe is the digest of the signed document.
        /// </summary>
        private bool mpFirmar(string rutaXml, string rutaFirma, string contraFirma, out string hashCpe, out string mensaje)
        {
            try
            {
                FirmadoResponse firmado = signature.FirmaXMl(new FirmadoRequest
                {
                    ruta_Firma = rutaFirma,
                    contra_Firma = contraFirma,
                    ruta_xml = rutaXml,
                    flg_firma = 0
                });
                hashCpe = firmado.DigestValue ?? string.Empty;
                mensaje = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                hashCpe = string.Empty;
                mensaje = "Error al firmar el XML: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 1 is production; homologation, test and an unset process use the test service.
        /// </summary>
        private static string mpUrl(int tipoProceso, CPE_BASE datos)
        {
            return tipoProceso == 1 ? datos.XERT_SUNAT_URL_PRODUCCION : datos.XERT_SUNAT_URL_PRUEBA;
        }

        /// <summary>
        /// Reads ServiceSunat's answer: its faultcode carries the authority's code (the receipt's
        /// ResponseCode when one came back) and its faultstring the text or the ticket. With no
        /// code, an answer marked EXISTE_CDR counts as "0".
        /// </summary>
        private static Dictionary<string, string> mpRespuestaSunat(Dictionary<string, string> sunat, string hashCpe, string ruta, string nomArchivo)
        {
            string codigo = sunat["faultcode"];
            if (string.IsNullOrEmpty(codigo))
            {
                codigo = sunat["codigo"] == "EXISTE_CDR" ? "0" : sunat["codigo"];
            }
            string mensaje = string.IsNullOrEmpty(sunat["faultstring"]) ? sunat["mensaje"] : sunat["faultstring"];
            return mpRespuesta(codigo, mensaje, hashCpe, mpHashCdr(ruta + "R-" + nomArchivo + ".xml"));
        }

        /// <summary>
        /// The digest of the receipt's own signature, or empty when no receipt was saved.
        /// </summary>
        private static string mpHashCdr(string rutaCdr)
        {
            try
            {
                if (!File.Exists(rutaCdr))
                {
                    return string.Empty;
                }
                XmlDocument cdr = new XmlDocument();
                cdr.Load(rutaCdr);
                XmlNode digest = cdr.GetElementsByTagName("DigestValue", "http://www.w3.org/2000/09/xmldsig#").Item(0);
                return digest == null ? string.Empty : digest.InnerText;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static Dictionary<string, string> mpRespuesta(string codigo, string mensaje, string hashCpe, string hashCdr)
        {
            Dictionary<string, string> respuesta = new Dictionary<string, string>();
            respuesta.Add("response", codigo);
            respuesta.Add("message", mensaje);
            respuesta.Add("hashCpe", hashCpe);
            respuesta.Add("hashCdr", hashCdr);
            return respuesta;
        }
    }
}
