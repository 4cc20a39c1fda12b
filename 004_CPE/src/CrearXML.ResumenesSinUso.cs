/*
 * Builds summary XML documents as strings and writes them to disk: one for a summary of receipts
 * with per-line amounts by tax code, and one for a cancellation list. Both methods follow the same
 * path. They concatenate a fixed data/rs_sumRpta/rs_dcto envelope, add one rs_sd element per
 * detail row, parse the text with XmlDocument.LoadXml, and then Save it as ruta + nomArchivo +
 * ".xml". Every field value passes through EscaparAtributo before it enters an attribute. Each
 * method returns a dictionary with the same six keys: CODIGO "0" on success, or "-1" with the
 * exception message on any failure, so nothing is thrown to the caller.
 */
using System;
using System.Xml;
using System.Security;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace CPE
{
    public partial class CrearXML
    {
        /// <summary>
        /// Turns any value into text that is legal inside a double-quoted attribute by escaping
        /// &lt;, &gt;, ", ' and &amp;. For example, "A &amp; B" becomes "A &amp;amp; B", which
        /// keeps LoadXml from rejecting the document. A null value returns null, and concatenating
        /// null adds nothing, so a missing field yields an empty attribute such as docNam="".
        /// </summary>
        private static string EscaparAtributo(object valor)
        {
            return valor == null ? null : SecurityElement.Escape(Convert.ToString(valor));
        }

        //** CREA RESUMENES
        public Dictionary<string, string> ResumenBoleta(CPE_RESUMEN_BOLETA comprobante, string nomArchivo, string ruta)
        {
            // The caller's culture is saved first so that the finally block can put it back on
            // success and on failure alike.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                XmlDocument xm = new XmlDocument();

                string cadena;
                // The declaration names UTF-8, and XmlDocument.Save uses that encoding when it
                // writes the file.
                cadena = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                cadena += "<data ver=\"0.1\">";
                cadena += "<rs_sumRpta storeCode=\"CoticoFU1\" storeName=\"Salón Transacciones\">";
                // The summary identifier joins three fields with hyphens: CODIGO "RC", SERIE "X"
                // and SECUENCIA 5 give "RC-X-5". The same string is repeated in rs_dctoId and
                // rs_emi.
                cadena += "<rs_dcto vou_numSer=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\" vou_dueSer=\"" + EscaparAtributo(comprobante.FECHA_REFERENCIA) + "\" vou_fecEmi=\"" + EscaparAtributo(comprobante.FECHA_DOCUMENTO) + "\">";
                cadena += "<rs_dctoId tipDoc=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\"/>";
                cadena += "<rs_rec docNum=\"" + EscaparAtributo(comprobante.NRO_DOCUMENTO_EMPRESA) + "\" docNam=\"" + EscaparAtributo(comprobante.RAZON_SOCIAL) + "\"/>";
                cadena += "<rs_emi numSer=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\" docNum=\"" + EscaparAtributo(comprobante.NRO_DOCUMENTO_EMPRESA) +
                    "\" docNam=\"" + EscaparAtributo(comprobante.RAZON_SOCIAL) + "\"/>";

                // Adds one self-closing rs_sd element per detail row, in list order. An empty list
                // gives a summary with no rows. A null list throws, and the catch block turns that
                // into the "-1" response.
                for (int i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    cadena += "<rs_sd item=\"" + EscaparAtributo(comprobante.detalle[i].ITEM.ToString()) + "\" _sd_serTip=\"" + EscaparAtributo(comprobante.detalle[i].TIPO_COMPROBANTE) + "\" _sd_serNum=\"" +
                        EscaparAtributo(comprobante.detalle[i].NRO_COMPROBANTE) + "\" _sd_docTip=\"" + EscaparAtributo(comprobante.detalle[i].NRO_DOCUMENTO) + "\" _sd_docNum=\"" + EscaparAtributo(comprobante.detalle[i].TIPO_DOCUMENTO) +
                        "\"";

                    // Only rows whose TIPO_COMPROBANTE is "07" or "08" carry the referenced
                    // document's number and type. Other rows omit both attributes.
                    if (comprobante.detalle[i].TIPO_COMPROBANTE == "07" | comprobante.detalle[i].TIPO_COMPROBANTE == "08")
                    {
                        cadena += " _sd_refDoc=\"" + EscaparAtributo(comprobante.detalle[i].NRO_COMPROBANTE_REF) + "\" _sd_refTip=\"" + EscaparAtributo(comprobante.detalle[i].TIPO_COMPROBANTE_REF) + "\"";
                    }

                    // Currency and total are always written, and so is the 1001 pair holding
                    // GRAVADA, even when it is zero.
                    cadena += " _sd_staDoc=\"" + EscaparAtributo(comprobante.detalle[i].STATU) + "\" _sd_cur=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt=\"" + EscaparAtributo(comprobante.detalle[i].TOTAL) +
                        "\" _sd_cur1001=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt1001=\"" + EscaparAtributo(comprobante.detalle[i].GRAVADA) + "\"";

                    // The optional amounts (9997, 9998, 9995, 9996) appear only when strictly
                    // positive, so zero or negative values leave no attribute at all.
                    if (comprobante.detalle[i].EXONERADO > 0)
                    {
                        cadena += " _sd_cur9997=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt9997=\"" + EscaparAtributo(comprobante.detalle[i].EXONERADO) + "\"";
                    }
                    if (comprobante.detalle[i].INAFECTO > 0)
                    {
                        cadena += " _sd_cur9998=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt9998=\"" + EscaparAtributo(comprobante.detalle[i].INAFECTO) + "\"";
                    }
                    if (comprobante.detalle[i].EXPORTACION > 0)
                    {
                        cadena += " _sd_cur9995=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt9995=\"" + EscaparAtributo(comprobante.detalle[i].EXPORTACION) + "\"";
                    }
                    if (comprobante.detalle[i].GRATUITAS > 0)
                    {
                        cadena += " _sd_cur9996=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt9996=\"" + EscaparAtributo(comprobante.detalle[i].GRATUITAS) + "\"";
                    }

                    if (comprobante.detalle[i].MONTO_CARGO_X_ASIG > 0)
                    {
                        // The attribute name is assembled in pieces, with the letter after "_sd_"
                        // chosen below. A row with MONTO_CARGO_X_ASIG 10 and CARGO_X_ASIGNACION 1
                        // gets _sd_a1003 plus _sd_amt1003="10".
                        cadena += " _sd_";
                        // GetValueOrDefault maps a null CARGO_X_ASIGNACION to 0, so null and every
                        // value other than 1 produce "d".
                        if (comprobante.detalle[i].CARGO_X_ASIGNACION.GetValueOrDefault() == 1)
                        {
                            cadena += "a";
                        }
                        else
                        {
                            cadena += "d";
                        }

                        cadena += "1003=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt1003=\"" + EscaparAtributo(comprobante.detalle[i].MONTO_CARGO_X_ASIG) + "\"";
                    }

                    // Each tax code gets its own attribute pair, as XML forbids duplicate attribute
                    // names: ISC 2000, ICBPER 7152, IGV 1000 and OTROS 9999.
                    if (comprobante.detalle[i].ISC > 0)
                    {
                        cadena += " _sd_cur2000=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt2000=\"" + EscaparAtributo(comprobante.detalle[i].ISC) + "\"";
                    }

                    if (comprobante.detalle[i].ICBP > 0)
                    {
                        cadena += " _sd_cur7152=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt7152=\"" + EscaparAtributo(comprobante.detalle[i].ICBP) + "\"";
                    }

                    // The IGV amount is always written under the 1000 attribute pair, whatever its
                    // value.
                    cadena += " _sd_cur1000=\"" +
                        EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt1000=\"" + EscaparAtributo(comprobante.detalle[i].IGV) + "\"";

                    if (comprobante.detalle[i].OTROS > 0)
                    {
                        cadena += " _sd_cur9999=\"" + EscaparAtributo(comprobante.detalle[i].COD_MONEDA) + "\" _sd_amt9999=\"" + EscaparAtributo(comprobante.detalle[i].OTROS) + "\"";
                    }

                    // Closes the element only after all optional attributes have been appended,
                    // because attributes cannot follow "/>".
                    cadena += "/>";
                }

                cadena += "</rs_dcto></rs_sumRpta></data>";

                // Parsing the assembled string checks that it is well-formed. Any malformed piece
                // throws here, before a file is written.
                xm.LoadXml(cadena);

                // The path is plain concatenation, so ruta must already end with a separator:
                // "out/" and "RC-1" give "out/RC-1.xml". An existing file with that name is
                // overwritten.
                xm.Save(ruta + nomArchivo + ".xml");

                // On success XML, COMPONENTE, HASH and SERIE are returned empty. The file on disk
                // is the only output.
                Dictionary<string, string> respuesta = new Dictionary<string, string>();
                respuesta.Add("CODIGO", "0");
                respuesta.Add("DESCRIPCION", "xml_resumen_boleta_id");
                respuesta.Add("XML", string.Empty);
                respuesta.Add("COMPONENTE", string.Empty);
                respuesta.Add("HASH", string.Empty);
                respuesta.Add("SERIE", string.Empty);

                return respuesta;
            }
            catch (Exception ex)
            { 
                // Any exception from building, parsing or saving lands here with the same six
                // keys. Its message is prefixed into DESCRIPCION.
                Dictionary<string, string> respuesta = new Dictionary<string, string>();
                respuesta.Add("CODIGO", "-1");
                respuesta.Add("DESCRIPCION", "Exception en XMLFactura:" + ex.Message);
                respuesta.Add("XML", string.Empty);
                respuesta.Add("COMPONENTE", string.Empty);
                respuesta.Add("HASH", string.Empty);
                respuesta.Add("SERIE", string.Empty);

                return respuesta;
            }
            finally
            {
                // Restores the saved culture even when the method returns from the catch block.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
        
        /// <summary>
        /// Writes the cancellation list in the same envelope as ResumenBoleta, with one rs_sd per
        /// row giving item, document type, series, number and DESCRIPCION. It does not change the
        /// thread culture, so Convert.ToString inside EscaparAtributo formats with the caller's
        /// culture.
        /// </summary>
        public Dictionary<string, string> ResumenBaja(CPE_BAJA comprobante, string nomArchivo, string ruta)
        {
            try
            {
                XmlDocument xm = new XmlDocument();

                string cadena;
                cadena = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                cadena += "<data ver=\"0.1\">";
                cadena += "<rs_sumRpta storeCode=\"CoticoFU1\" storeName=\"Salón Transacciones\">";
                // The issue date attribute takes FECHA_BAJA here, where ResumenBoleta uses
                // FECHA_DOCUMENTO. The identifier is again CODIGO-SERIE-SECUENCIA.
                cadena += "<rs_dcto vou_numSer=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\" vou_dueSer=\"" + EscaparAtributo(comprobante.FECHA_REFERENCIA) + "\" vou_fecEmi=\"" + EscaparAtributo(comprobante.FECHA_BAJA) + "\">";
                cadena += "<rs_dctoId tipDoc=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\"/>";
                cadena += "<rs_rec docNum=\"" + EscaparAtributo(comprobante.NRO_DOCUMENTO_EMPRESA) + "\" docNam=\"" + EscaparAtributo(comprobante.RAZON_SOCIAL) + "\"/>";
                // Unlike the receipt summary, rs_emi here also carries docTip from TIPO_DOCUMENTO.
                cadena += "<rs_emi numSer=\"" + EscaparAtributo(comprobante.CODIGO) + "-" + EscaparAtributo(comprobante.SERIE) + "-" + EscaparAtributo(comprobante.SECUENCIA) + "\" docNum=\"" + EscaparAtributo(comprobante.NRO_DOCUMENTO_EMPRESA) +
                    "\" docTip=\"" + EscaparAtributo(comprobante.TIPO_DOCUMENTO) + "\" docNam=\"" + EscaparAtributo(comprobante.RAZON_SOCIAL) + "\"/>";

                // An empty detail list yields an rs_dcto with no rows. A null list throws and
                // produces the "-1" response.
                for (int i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    // Each row always gets all five attributes, with no conditional parts. A null
                    // field becomes an empty attribute value.
                    cadena += "<rs_sd item=\"" + EscaparAtributo(comprobante.detalle[i].ITEM.ToString()) + "\" tipDoc=\"" + EscaparAtributo(comprobante.detalle[i].TIPO_COMPROBANTE) + "\" numSer=\"" + EscaparAtributo(comprobante.detalle[i].SERIE) +
                        "\" numDoc=\"" + EscaparAtributo(comprobante.detalle[i].NUMERO) + "\" docRef=\"" + EscaparAtributo(comprobante.detalle[i].DESCRIPCION) + "\"/>";
                }

                cadena += "</rs_dcto></rs_sumRpta></data>";

                // As in ResumenBoleta, a parse failure here stops the method before anything is
                // saved.
                xm.LoadXml(cadena);

                xm.Save(ruta + nomArchivo + ".xml");

                // The success response repeats the same DESCRIPCION text as ResumenBoleta, so
                // callers cannot tell the two summaries apart by that value.
                Dictionary<string, string> respuesta = new Dictionary<string, string>();
                respuesta.Add("CODIGO", "0");
                respuesta.Add("DESCRIPCION", "xml_resumen_boleta_id");
                respuesta.Add("XML", string.Empty);
                respuesta.Add("COMPONENTE", string.Empty);
                respuesta.Add("HASH", string.Empty);
                respuesta.Add("SERIE", string.Empty);

                return respuesta;
            }
            catch (Exception ex)
            { 
                // The failure response has the same shape as ResumenBaja's success response, with
                // CODIGO "-1" and the exception message.
                Dictionary<string, string> respuesta = new Dictionary<string, string>();
                respuesta.Add("CODIGO", "-1");
                respuesta.Add("DESCRIPCION", "Exception en XMLFactura:" + ex.Message);
                respuesta.Add("XML", string.Empty);
                respuesta.Add("COMPONENTE", string.Empty);
                respuesta.Add("HASH", string.Empty);
                respuesta.Add("SERIE", string.Empty);

                return respuesta;
            }
        }
    }
}
