/*
 * Sends tax documents to a SOAP web service and maps each reply to a dictionary with the same six
 * keys: codigo, mensaje, faultcode, faultstring, ticket and hash_cpe. Each method concatenates a
 * SOAP envelope carrying a WS-Security username token, posts it synchronously through a COM
 * ServerXMLHTTP object and parses the reply as XML. Envio and EnvioResumen first zip the file
 * through the shared Compresion field. Envio and the ticket queries write the returned Base64 zip
 * as R-<name>.zip, unzip it and read fields from the R-<name>.xml inside. Exceptions are caught
 * inside each method and returned as codigo "ERR" rather than thrown.
 */
using System;
using System.IO;
using System.Xml;

using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.Pkcs;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Collections.Generic;

namespace CPE
{
    public class ServiceSunat
    {
        /// <summary>
        /// One Compresion instance is shared by every call on this object, and all zip and unzip
        /// steps go through it. The code around each call expects &lt;name&gt;.zip,
        /// R-&lt;name&gt;.zip and R-&lt;name&gt;.xml to sit in the same folder as the sent file.
        /// </summary>
        Compresion compresion = new Compresion();
        public ServiceSunat()
        {
          
        }

        /// <summary>
        /// Sends one document with sendBill. When the reply has no SOAP fault, it stores and unzips
        /// the returned CDR and reports the CDR's ResponseCode, its uppercased Description and its
        /// ResponseDate. hash_cpe is copied into every result unchanged. nombre_archivo is used
        /// without an extension, because each path below appends ".zip" or ".xml" to it.
        /// </summary>
        public Dictionary<string, string> Envio(string ruc, string usu_sol, string contra_sol, string nombre_archivo, string rutaArchivo, string url, string hash_cpe)
        {
            Dictionary<string, string> responseData;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // Paths are joined by plain concatenation, so rutaArchivo must end with a
                // separator: "C:/cpe/" and "F001" give "C:/cpe/F001", while "C:/cpe" would give
                // "C:/cpeF001".
                string fileName = rutaArchivo + nombre_archivo;

                // Here the name comes first and the folder second, while the unzip call below
                // takes the folder first. The ReadAllBytes below relies on this call having
                // produced fileName + ".zip".
                compresion.Comprimir(nombre_archivo, rutaArchivo);

                // Target for the returned CDR zip; with the example above it is
                // "C:/cpe/R-F001.zip". It is written only when the reply carries no fault.
                string cdr = rutaArchivo + "R-" + nombre_archivo + ".zip";
                // Only the bare name, such as "F001.zip", goes into the fileName element; the
                // folder part is dropped.
                string shortFileName = Path.GetFileName(fileName + ".zip");
                byte[] fileData = File.ReadAllBytes(fileName + ".zip");

                // The username element is ruc and usu_sol joined with no separator, so "111" and
                // "ABC" are sent as "111ABC". The zip bytes travel Base64-encoded in contentFile.
                string postData = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://service.sunat.gob.pe\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><soapenv:Header><wsse:Security><wsse:UsernameToken><wsse:Username>" + ruc + usu_sol +
                    "</wsse:Username><wsse:Password>" + contra_sol + "</wsse:Password></wsse:UsernameToken></wsse:Security></soapenv:Header><soapenv:Body><ser:sendBill><fileName>" + shortFileName + "</fileName><contentFile>" +
                    Convert.ToBase64String(fileData) + "</contentFile></ser:sendBill></soapenv:Body></soapenv:Envelope>";

                // A new COM object is created for each request from the fixed CLSID and cast to
                // MSXML2.ServerXMLHTTP. If the class cannot be created or cast, the exception
                // lands in the outer catch and is reported as ERR.
                var winHttpHandler = (MSXML2.ServerXMLHTTP)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2e9196bf-13ba-4dd4-91ca-6c571f281495")));

                // The third argument, false, makes the request synchronous. send therefore blocks
                // until the whole reply has arrived, so responseText can be read right after it.
                winHttpHandler.open("POST", url, false);
                winHttpHandler.setRequestHeader("Content-Type", "text/xml");
                winHttpHandler.send(postData);
                var rpta = winHttpHandler.responseText;

                // LoadXml throws on an empty or non-XML reply, and the outer catch turns that into
                // codigo ERR carrying the parser's message.
                xmlDocument.LoadXml(rpta);

                // The query is not namespace-aware, so it matches only faultcode elements in no
                // namespace, which is the unqualified form SOAP 1.1 faults use.
                if (xmlDocument.SelectNodes("//faultcode").Count > 0)
                {
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "ERR");
                    responseData.Add("mensaje", "NO EXISTE CDR");
                    // Only the "soap-env:Client." prefix is stripped, so "soap-env:Client.0111"
                    // becomes "0111"; any other prefix is kept as it is.
                    responseData.Add("faultcode", xmlDocument.SelectSingleNode("//faultcode").InnerText.Replace("soap-env:Client.", string.Empty));
                    responseData.Add("faultstring", xmlDocument.SelectSingleNode("//faultstring").InnerText);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", hash_cpe);
                }
                else
                {
                    // With no fault, the CDR zip is expected Base64-encoded in
                    // applicationResponse. If that element is missing, SelectSingleNode returns
                    // null and reading InnerText throws into the outer catch.
                    byte[] cdrData = Convert.FromBase64String(xmlDocument.SelectSingleNode("//applicationResponse").InnerText);
                    // FileMode.Create replaces any R-*.zip already left by an earlier send of the
                    // same file.
                    FileStream fileCdr = File.Open(cdr, FileMode.Create);
                    fileCdr.Write(cdrData, 0, cdrData.Length);
                    fileCdr.Close();

                    // The folder comes first here. The CDR is read next from rutaArchivo + "R-" +
                    // nombre_archivo + ".xml", so the unzip must leave its entry under that name.
                    compresion.Descomprimir(rutaArchivo, "R-" + nombre_archivo);

                    string mensaje = string.Empty;
                    XmlDocument document = new XmlDocument();
                    // A load failure rethrows the original exception, so control reaches the outer
                    // catch and the caller gets "ERROR: " followed by that exception's message.
                    try
                    {
                        string cdrFile = rutaArchivo + "R-" + nombre_archivo + ".xml";
                        document.Load(cdrFile);
                        mensaje = "CDR EXISTE";
                    }
                    catch (Exception)
                    {
                        mensaje += "CDR NO EXISTE";
                        throw;
                    }

                    // Both managers use the response's name table and both resolve the "cbc"
                    // prefix. The "def" manager is passed for ResponseDate.
                    XmlNamespaceManager xmlns = new XmlNamespaceManager(xmlDocument.NameTable);
                    xmlns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    XmlNamespaceManager xmlnsCbc = new XmlNamespaceManager(xmlDocument.NameTable);
                    xmlnsCbc.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    xmlnsCbc.AddNamespace("def", "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2");

                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "EXISTE_CDR");
                    responseData.Add("mensaje", mensaje);
                    // The status fields are read from the unzipped CDR file, not from the SOAP
                    // reply, and a missing CDR element throws into the outer catch.
                    responseData.Add("faultcode", document.SelectSingleNode("//cbc:ResponseCode", xmlns).InnerText);
                    responseData.Add("faultstring", document.SelectSingleNode("//cbc:Description", xmlns).InnerText.ToUpper());
                    // The ticket key carries the CDR's ResponseDate, not a ticket number. The
                    // Description above is uppercased, so "Aceptada" is returned as "ACEPTADA".
                    responseData.Add("ticket", document.SelectSingleNode("//cbc:ResponseDate", xmlnsCbc).InnerText);
                    responseData.Add("hash_cpe", hash_cpe);

                }
            }
            catch (Exception ex)
            {
                // Any failure above ends here, whether from compression, file I/O, COM, XML
                // parsing or a null node. faultcode, faultstring and ticket are left empty, and
                // mensaje is "ERROR: " plus the exception message.
                responseData = new Dictionary<string, string>();
                responseData.Add("codigo", "ERR");
                responseData.Add("mensaje", "ERROR: " + ex.Message);
                responseData.Add("faultcode", string.Empty);
                responseData.Add("faultstring", string.Empty);
                responseData.Add("ticket", string.Empty);
                responseData.Add("hash_cpe", hash_cpe);
            }
            return responseData;
        }

        /// <summary>
        /// Sends a zipped summary with sendSummary. On success it reads only a ticket from the
        /// reply and writes no CDR file. That ticket is the kind of value ConsultaTicket and
        /// ConsultaTicket1 take as their ticket argument.
        /// </summary>
        public Dictionary<string, string> EnvioResumen(string ruc, string usu_sol, string contra_sol, string nombre_archivo, string rutaArchivo, string url, string hash_cpe)
        {
            Dictionary<string, string> responseData;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                string fileName = rutaArchivo + nombre_archivo;

                //comprime el archivo xml
                compresion.Comprimir(nombre_archivo, rutaArchivo);

                string message;
                string shortFileName = Path.GetFileName(fileName + ".zip");
                byte[] fileData = File.ReadAllBytes(fileName + ".zip");

                // This is the same envelope as in Envio except for the sendSummary operation. The
                // file name and the Base64 zip are built the same way from rutaArchivo +
                // nombre_archivo + ".zip".
                string postData = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://service.sunat.gob.pe\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><soapenv:Header><wsse:Security><wsse:UsernameToken><wsse:Username>" + ruc + usu_sol +
                    "</wsse:Username><wsse:Password>" + contra_sol + "</wsse:Password></wsse:UsernameToken></wsse:Security></soapenv:Header><soapenv:Body><ser:sendSummary><fileName>" + shortFileName + "</fileName><contentFile>" +
                    Convert.ToBase64String(fileData) + "</contentFile></ser:sendSummary></soapenv:Body></soapenv:Envelope>";

                var winHttpHandler = (MSXML2.ServerXMLHTTP)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2e9196bf-13ba-4dd4-91ca-6c571f281495")));

                winHttpHandler.open("POST", url, false);
                winHttpHandler.setRequestHeader("Content-Type", "text/xml");
                winHttpHandler.send(postData);
                var rpta = winHttpHandler.responseText;

                xmlDocument.LoadXml(rpta);

                if (xmlDocument.SelectNodes("//faultcode").Count > 0)
                {
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "ERR");
                    responseData.Add("mensaje", "NO EXISTE CDR");
                    responseData.Add("faultcode", xmlDocument.SelectSingleNode("//faultcode").InnerText.Replace("soap-env:Client.", string.Empty));
                    responseData.Add("faultstring", xmlDocument.SelectSingleNode("//faultstring").InnerText);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", hash_cpe);
                }
                else
                {
                    // The ticket number goes into faultstring, and the ticket key stays empty. A
                    // reply with <ticket>123</ticket> yields faultstring "123", so callers must
                    // read the ticket from there.
                    message = xmlDocument.SelectSingleNode("//ticket").InnerText;
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "EXISTE_CDR");
                    responseData.Add("mensaje", "TICKET ENCONTRADO");
                    responseData.Add("faultcode", string.Empty);
                    responseData.Add("faultstring", message);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", hash_cpe);
                }
            }
            catch (Exception ex)
            {
                responseData = new Dictionary<string, string>();
                responseData.Add("codigo", "ERR");
                responseData.Add("mensaje", "ERROR: " + ex.Message);
                responseData.Add("faultcode", string.Empty);
                responseData.Add("faultstring", string.Empty);
                responseData.Add("ticket", string.Empty);
                responseData.Add("hash_cpe", hash_cpe);
            }

            return responseData;
        }

        /// <summary>
        /// Polls a ticket with getStatus. statusCode "0" or "99" is handled as a reply carrying a
        /// CDR zip in content, which is saved as R-&lt;name&gt;.zip, unzipped and read. Any other
        /// code is returned as ERR with the raw content. hash_cpe is empty in every result.
        /// </summary>
        public Dictionary<string, string> ConsultaTicket(string ruc, string usu_sol, string contra_sol, string nombre_archivo, string rutaArchivo, string url, string hash_cdr, string ticket)
        {
            Dictionary<string, string> responseData;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();

                string _cdr = rutaArchivo + "R-" + nombre_archivo + ".zip";
                // Forward slashes become backslashes for the zip path, so "C:/cpe/" and "B01" give
                // "C:\cpe\R-B01.zip".
                _cdr = _cdr.Replace("/", @"\");
                XmlDocument document;

                // The body carries only the ticket; no file is sent with this request.
                string postData = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://service.sunat.gob.pe\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><soapenv:Header><wsse:Security><wsse:UsernameToken><wsse:Username>" + ruc + usu_sol +
                    "</wsse:Username><wsse:Password>" + contra_sol + "</wsse:Password></wsse:UsernameToken></wsse:Security></soapenv:Header><soapenv:Body><ser:getStatus><ticket>" + ticket + "</ticket></ser:getStatus></soapenv:Body></soapenv:Envelope>";

                var winHttpHandler = (MSXML2.ServerXMLHTTP)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2e9196bf-13ba-4dd4-91ca-6c571f281495")));
                winHttpHandler.open("POST", url, false);
                winHttpHandler.setRequestHeader("Content-Type", "text/xml");
                winHttpHandler.send(postData);
                var response = winHttpHandler.responseText;

                xmlDocument.LoadXml(response);

                if (xmlDocument.SelectNodes("//faultcode").Count > 0)
                {
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "ERR");
                    responseData.Add("mensaje", "NO EXISTE CDR");
                    responseData.Add("faultcode", xmlDocument.SelectSingleNode("//faultcode").InnerText.Replace("soap-env:Client.", string.Empty));
                    responseData.Add("faultstring", xmlDocument.SelectSingleNode("//faultstring").InnerText);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", string.Empty);
                }
                else
                {
                    string responseCode = xmlDocument.SelectSingleNode("//statusCode").InnerText;
                    // The non-short-circuit | gives the same result as || here, because neither
                    // comparison has side effects. A code such as "98" falls through to the else
                    // branch.
                    if (responseCode == "0" | responseCode == "99")
                    {
                        var cdrData = Convert.FromBase64String(xmlDocument.SelectSingleNode("//content").InnerText);
                        // Like Envio, this replaces any R-*.zip left by an earlier poll of the
                        // same ticket.
                        var fileCdr = File.Open(_cdr, FileMode.Create);
                        fileCdr.Write(cdrData, 0, cdrData.Length);
                        fileCdr.Close();


                        // This uses DescomprimirCambiandoNombre rather than the Descomprimir
                        // called in Envio. The Load below expects the result at rutaArchivo + "R-"
                        // + nombre_archivo + ".xml".
                        compresion.DescomprimirCambiandoNombre(rutaArchivo, "R-" + nombre_archivo);

                        document = new XmlDocument();
                        document.Load(rutaArchivo + "R-" + nombre_archivo + ".xml");

                        var xmlns = new XmlNamespaceManager(xmlDocument.NameTable);
                        xmlns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                        var xmlnsCbc = new XmlNamespaceManager(xmlDocument.NameTable);
                        xmlnsCbc.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                        xmlnsCbc.AddNamespace("def", "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2");

                        responseData = new Dictionary<string, string>();
                        responseData.Add("codigo", "EXISTE_CDR");
                        responseData.Add("mensaje", "TICKET ENCONTRADO");
                        // Unlike in Envio, the Description on the next line is returned as
                        // written, without uppercasing.
                        responseData.Add("faultcode", document.SelectSingleNode("//cbc:ResponseCode", xmlns).InnerText);
                        responseData.Add("faultstring", document.SelectSingleNode("//cbc:Description", xmlns).InnerText);
                        responseData.Add("ticket", document.SelectSingleNode("//cbc:ResponseDate", xmlnsCbc).InnerText);
                        responseData.Add("hash_cpe", string.Empty);
                    }
                    else
                    {
                        // For other codes, statusCode and the text of content go into faultcode
                        // and faultstring unchanged, since Convert.ToString returns a string as it
                        // is. A missing content node throws into the outer catch.
                        responseData = new Dictionary<string, string>();
                        responseData.Add("codigo", "ERR");
                        responseData.Add("mensaje", "POSIBLE ERROR EN EL ARCHIVO ENVIADO");
                        responseData.Add("faultcode", Convert.ToString(xmlDocument.SelectSingleNode("//statusCode").InnerText));
                        responseData.Add("faultstring", Convert.ToString(xmlDocument.SelectSingleNode("//content").InnerText));
                        responseData.Add("ticket", string.Empty);
                        responseData.Add("hash_cpe", string.Empty);
                    }

                }
            }
            catch (Exception ex)
            {
                responseData = new Dictionary<string, string>();
                // The ticket is put in front of the message, so a failure on ticket "123" gives
                // mensaje "ERROR: 123 <- Error " followed by the exception text.
                string otrxTicket = ticket + " <- Error " + ex.Message;
                responseData.Add("codigo", "ERR");
                responseData.Add("mensaje", "ERROR: " + otrxTicket);
                responseData.Add("faultcode", string.Empty);
                responseData.Add("faultstring", string.Empty);
                responseData.Add("ticket", string.Empty);
                responseData.Add("hash_cpe", string.Empty);
            }

            return responseData;
        }

        /// <summary>
        /// Polls a ticket like ConsultaTicket but does not check statusCode. Any reply without a
        /// fault must carry a Base64 CDR in content, and success is judged from the CDR's own
        /// Description. Here the slash conversion is applied to the XML path rather than to the zip
        /// path.
        /// </summary>
        public Dictionary<string, string> ConsultaTicket1(string ruc, string usu_sol, string contra_sol, string nombre_archivo, string rutaArchivo, string url, string hash_cdr, string ticket)
        {
            Dictionary<string, string> responseData;

            try
            {
                XmlDocument resultado = new XmlDocument();

                string _cdr = rutaArchivo + "R-" + nombre_archivo + ".zip";
                string postData = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://service.sunat.gob.pe\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><soapenv:Header><wsse:Security><wsse:UsernameToken><wsse:Username>" + ruc + usu_sol +
                    "</wsse:Username><wsse:Password>" + contra_sol + "</wsse:Password></wsse:UsernameToken></wsse:Security></soapenv:Header><soapenv:Body><ser:getStatus><ticket>" + ticket + "</ticket></ser:getStatus></soapenv:Body></soapenv:Envelope>";
                var winHttpHandler = (MSXML2.ServerXMLHTTP)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2e9196bf-13ba-4dd4-91ca-6c571f281495")));
                winHttpHandler.open("POST", url, false);
                winHttpHandler.setRequestHeader("Content-Type", "text/xml");
                winHttpHandler.send(postData);

                var response = winHttpHandler.responseText;

                resultado.LoadXml(response);

                if (resultado.SelectNodes("//faultcode").Count > 0)
                {
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "ERR");
                    responseData.Add("mensaje", "NO EXISTE CDR");
                    responseData.Add("faultcode", resultado.SelectSingleNode("//faultcode").InnerText.Replace("soap-env:Client.", string.Empty));
                    responseData.Add("faultstring", resultado.SelectSingleNode("//faultstring").InnerText);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", string.Empty);
                }
                else
                {
                    // If content is absent, the null node throws into the outer catch.
                    var cdrData = Convert.FromBase64String(resultado.SelectSingleNode("//content").InnerText);
                    var fileCdr = File.Open(_cdr, FileMode.Create);
                    fileCdr.Write(cdrData, 0, cdrData.Length);
                    fileCdr.Close();

                    compresion.DescomprimirCambiandoNombre(rutaArchivo, "R-" + nombre_archivo);
                    XmlDocument document = new XmlDocument();
                    string _cdrxml = rutaArchivo + "R-" + nombre_archivo + ".xml";
                    // Only the XML path is converted here, so "C:/cpe/" and "B01" give
                    // "C:\cpe\R-B01.xml" for the Load.
                    _cdrxml = _cdrxml.Replace("/", @"\");
                    document.Load(_cdrxml);

                    var xmlns = new XmlNamespaceManager(resultado.NameTable);
                    xmlns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    var xmlnsCbc = new XmlNamespaceManager(resultado.NameTable);
                    xmlnsCbc.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    xmlnsCbc.AddNamespace("def", "urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2");

                    responseData = new Dictionary<string, string>();
                    // Description is uppercased and tested for the substring "ERROR". "Error en el
                    // archivo" becomes "ERROR EN EL ARCHIVO" and yields codigo ERR with that text
                    // as mensaje; otherwise codigo is EXISTE_CDR. Both branches return the same
                    // faultcode, faultstring and ticket fields.
                    var msgRespuesta = document.SelectSingleNode("//cbc:Description", xmlns).InnerText.ToUpper();
                    if (msgRespuesta.Contains("ERROR"))
                    {
                        responseData.Add("codigo", "ERR");
                        responseData.Add("mensaje", msgRespuesta);
                        responseData.Add("faultcode", document.SelectSingleNode("//cbc:ResponseCode", xmlns).InnerText);
                        responseData.Add("faultstring", document.SelectSingleNode("//cbc:Description", xmlns).InnerText.ToUpper());
                        responseData.Add("ticket", document.SelectSingleNode("//cbc:ResponseDate", xmlnsCbc).InnerText);
                        responseData.Add("hash_cpe", string.Empty);
                    }
                    else
                    {
                        responseData.Add("codigo", "EXISTE_CDR");
                        responseData.Add("mensaje", "TICKET ENCONTRADO");
                        responseData.Add("faultcode", document.SelectSingleNode("//cbc:ResponseCode", xmlns).InnerText);
                        responseData.Add("faultstring", document.SelectSingleNode("//cbc:Description", xmlns).InnerText.ToUpper());
                        responseData.Add("ticket", document.SelectSingleNode("//cbc:ResponseDate", xmlnsCbc).InnerText);
                        responseData.Add("hash_cpe", string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                responseData = new Dictionary<string, string>();
                responseData.Add("codigo", "ERR");
                responseData.Add("mensaje", "ERROR: " + ex.Message);
                responseData.Add("faultcode", string.Empty);
                responseData.Add("faultstring", string.Empty);
                responseData.Add("ticket", string.Empty);
                responseData.Add("hash_cpe", string.Empty);
            }

            return responseData;
        }

        /// <summary>
        /// Asks getStatusCdr for the status of one document identified by ruc_emisor,
        /// tipo_comprobante, serie and numero, with credentials built from ruc and usu_sol as in
        /// the other methods. Nothing is read from or written to disk.
        /// </summary>
        public Dictionary<string, string> StatusDocumento(string ruc, string usu_sol, string contra_sol, string url, string ruc_emisor, string tipo_comprobante, string serie, string numero)
        {
            Dictionary<string, string> responseData;

            try
            {
                XmlDocument xmlDocument = new XmlDocument();

                string postData = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ser=\"http://service.sunat.gob.pe\" xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><soapenv:Header><wsse:Security><wsse:UsernameToken><wsse:Username>" + ruc + usu_sol +
                    "</wsse:Username><wsse:Password>" + contra_sol + "</wsse:Password></wsse:UsernameToken></wsse:Security></soapenv:Header><soapenv:Body><ser:getStatusCdr><rucComprobante>" + ruc_emisor + "</rucComprobante>"
                    + "<tipoComprobante>" + tipo_comprobante + "</tipoComprobante><serieComprobante>" + serie + "</serieComprobante><numeroComprobante>" + numero + "</numeroComprobante></ser:getStatusCdr></soapenv:Body></soapenv:Envelope>";

                var winHttpHandler = (MSXML2.ServerXMLHTTP)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("2e9196bf-13ba-4dd4-91ca-6c571f281495")));
                winHttpHandler.open("POST", url, false);
                winHttpHandler.setRequestHeader("Content-Type", "text/xml");
                winHttpHandler.send(postData);
                var rpta = winHttpHandler.responseText;

                xmlDocument.LoadXml(rpta);

                if (xmlDocument.SelectNodes("//faultcode").Count > 0)
                {
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "ERR");
                    responseData.Add("mensaje", "ERROR EN WEBSERVICE");
                    responseData.Add("faultcode", xmlDocument.SelectSingleNode("//faultcode").InnerText.Replace("soap-env:Client.", string.Empty));
                    responseData.Add("faultstring", xmlDocument.SelectSingleNode("//faultstring").InnerText);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", string.Empty);
                }
                else
                {
                    // statusCode and statusMessage go into faultcode and faultstring with codigo
                    // EXISTE_CDR, whatever their values. If either element is missing, the null
                    // node throws into the outer catch.
                    string statusCode = xmlDocument.SelectSingleNode("//statusCode").InnerText;
                    string statusMessage = xmlDocument.SelectSingleNode("//statusMessage").InnerText;
                    responseData = new Dictionary<string, string>();
                    responseData.Add("codigo", "EXISTE_CDR");
                    responseData.Add("mensaje", "RESPUESTA");
                    responseData.Add("faultcode", statusCode);
                    responseData.Add("faultstring", statusMessage);
                    responseData.Add("ticket", string.Empty);
                    responseData.Add("hash_cpe", string.Empty);
                }
            }
            catch (Exception ex)
            {
                responseData = new Dictionary<string, string>();
                responseData.Add("codigo", "ERR");
                responseData.Add("mensaje", "ERROR: " + ex.Message);
                responseData.Add("faultcode", string.Empty);
                responseData.Add("faultstring", string.Empty);
                responseData.Add("ticket", string.Empty);
                responseData.Add("hash_cpe", string.Empty);
            }
            return responseData;
        }

    }
}
