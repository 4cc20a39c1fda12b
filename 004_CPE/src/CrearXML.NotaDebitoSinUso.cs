/*
 * Builds an XML document as one long string from a CPE object, its totals and its detalle items.
 * It parses that string with XmlDocument.LoadXml and saves the result as a UTF-8 file named from
 * ruta and nomArchivo. Free-text fields pass through TextoXmlND before they join the string, while
 * numbers and codes go in through their default string conversion; that is why CPE_ND1 switches
 * the thread culture to invariant for the whole build and restores it in finally. The string grows
 * in a fixed order: header and parties, then optional document-level totals, then one block per
 * item chosen by its COD_TIPO_OPERACION, then a closing piece. The outcome is reported only
 * through a six-entry dictionary, and exceptions raised in the body come back in that same shape.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;
using System.Threading;

namespace CPE
{
    public partial class CrearXML
    {
        /// <summary>
        /// Turns any value into text that can sit between markup in the concatenated string, so
        /// LoadXml later reads it as character data instead of failing on it.
        /// </summary>
        private static string TextoXmlND(object valor)
        {
            // Null gives an empty string, so the surrounding element is still written, just empty.
            // Otherwise SecurityElement.Escape replaces <, >, &, quote and apostrophe with
            // entities; for example "A&B <S.A.>" becomes "A&amp;B &lt;S.A.&gt;".
            return valor == null ? string.Empty : SecurityElement.Escape(valor.ToString());
        }

        /// <summary>
        /// Returns the same six keys on success and on failure, so callers read the result by key
        /// instead of catching exceptions. comprobante and its detalle list must be non-null;
        /// otherwise the NullReferenceException is caught and reported like any other error. When
        /// the result is a failure, no file may exist, because the file is only created after
        /// parsing succeeds.
        /// </summary>
        public Dictionary<string, string> CPE_ND1(CPE comprobante, string nomArchivo, string ruta)
        {
            // Captured before the try so that finally can put back exactly the caller's culture,
            // even when building, parsing or writing throws.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                // Used only to parse the finished string and to save it; no nodes are created
                // through the DOM.
                XmlDocument doc = new XmlDocument();

                // Header and party data. NRO_DOCUMENTO_MODIFICA is placed at two points of this
                // sequence, as are NRO_DOCUMENTO_EMPRESA and RAZON_SOCIAL_EMPRESA, each time
                // between different pieces. Every value here goes through TextoXmlND, so a null
                // field yields empty content rather than an exception.
                string mensajeXML = b.ag(1190950295) + TextoXmlND(comprobante.NRO_COMPROBANTE) + b.ag(1190939479) + TextoXmlND(comprobante.FECHA_DOCUMENTO) + b.ag(1190939432) +
                                  TextoXmlND(comprobante.COD_MONEDA) + b.ag(1190938828) + TextoXmlND(comprobante.NRO_DOCUMENTO_MODIFICA) + b.ag(1190938728) + TextoXmlND(comprobante.COD_TIPO_MOTIVO) + b.ag(1190938685) +
                                  TextoXmlND(comprobante.DESCRIPCION_MOTIVO) + b.ag(1190939135) + TextoXmlND(comprobante.NRO_DOCUMENTO_MODIFICA) +
                                  b.ag(1190938977) + TextoXmlND(comprobante.TIPO_COMPROBANTE_MODIFICA) + b.ag(1190938933) + TextoXmlND(comprobante.NRO_DOCUMENTO_EMPRESA) + b.ag(1190940265) + TextoXmlND(comprobante.RAZON_SOCIAL_EMPRESA) +
                                  b.ag(1190940663) + TextoXmlND(comprobante.TIPO_DOCUMENTO_EMPRESA) + b.ag(1190926122) + TextoXmlND(comprobante.NRO_DOCUMENTO_EMPRESA) + b.ag(1190940265) + TextoXmlND(comprobante.NOMBRE_COMERCIAL_EMPRESA) +
                                  b.ag(1190947711) + TextoXmlND(comprobante.RAZON_SOCIAL_EMPRESA) + b.ag(1190947590) +
                                  TextoXmlND(comprobante.TIPO_DOCUMENTO_CLIENTE) + b.ag(1190926122) + TextoXmlND(comprobante.NRO_DOCUMENTO_CLIENTE) + b.ag(1190946836) +
                                  TextoXmlND(comprobante.RAZON_SOCIAL_CLIENTE) + b.ag(1190937243);

                // Each optional block below is written only when its amount is strictly greater
                // than zero; zero or a negative value writes nothing. CODIGO_DETRACCION,
                // POR_DETRACCION and COD_MONEDA are appended unescaped, so they must not contain <
                // or &; if they do, LoadXml throws and the error dictionary is returned.
                if (comprobante.TOTAL_DETRACCIONES > 0)
                {
                    // Numbers and codes added without TextoXmlND are converted with their default
                    // ToString(). For decimals that uses the invariant culture set above.
                    mensajeXML = mensajeXML + b.ag(1190937115) + comprobante.CODIGO_DETRACCION + b.ag(1190937458) + comprobante.POR_DETRACCION +
                                 b.ag(1190937420) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_DETRACCIONES + b.ag(1190937358);
                }
                // For example, TOTAL_DESCUENTO = 0 omits the block, while 5.00 adds it with the
                // currency code and 5.00.
                if (comprobante.TOTAL_DESCUENTO > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190936795) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_DESCUENTO + b.ag(1190937067);
                }

                // Uses exact equality with 1, so any other flag value, including 2, writes no
                // block. The reference number is escaped, but the amount and the currency code are
                // not.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {

                    mensajeXML = mensajeXML + b.ag(1190937011) + TextoXmlND(comprobante.NRO_COMPROBANTE_REF_ANT)
                                   + b.ag(1190936906) + comprobante.COD_MONEDA + b.ag(1190928055)
                                   + comprobante.MONTO_REGU_ANTICIPO + b.ag(1190936852);
                }

                // Always written, unlike the blocks around it, even when TOTAL_IGV is zero.
                mensajeXML = mensajeXML + b.ag(1190938323) + comprobante.COD_MONEDA + b.ag(1190928055) +
                             comprobante.TOTAL_IGV + b.ag(1190936432);

                // Written only when ICBP is positive; it sits after the IGV block and before the
                // taxable-total blocks.
                if (comprobante.ICBP > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190936411) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                 comprobante.ICBP + b.ag(1190936355);
                }

                // Together with the test on TOTAL_EXPORTACION > 0 further down, exactly one of the
                // two blocks is written when the value is zero or positive. With 0, this block is
                // written with TOTAL_GRAVADAS and TOTAL_IGV; with 150, the later block is written
                // instead. A negative value writes neither block.
                if (comprobante.TOTAL_EXPORTACION == 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190935621) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                 comprobante.TOTAL_GRAVADAS + b.ag(1190935558) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_IGV + b.ag(1190936013);
                }

                // The ISC total appears twice in this block, each time preceded by the currency
                // code. Because this test sits between the two TOTAL_EXPORTACION tests, an ISC
                // block lands between them in the output.
                if (comprobante.TOTAL_ISC > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190933134) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_ISC + b.ag(1190933056) +
                                  comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_ISC + b.ag(1190932997);

                }
                // The blocks from here through TOTAL_OTR_IMP share the same opening piece and
                // differ in their amount and closing piece. Each test is independent, so several
                // of these blocks can appear together, in the order of the ifs.
                if (comprobante.TOTAL_EXPORTACION > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190932686) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_EXPORTACION + b.ag(1190935558) +
                                 comprobante.COD_MONEDA + b.ag(1190932618);
                }

                // Same shape as the export block; only the amount and the closing piece change.
                if (comprobante.TOTAL_GRATUITAS > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190932686) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_GRATUITAS + b.ag(1190935558) + comprobante.COD_MONEDA + b.ag(1190932814);
                }
                // Same shape again, with TOTAL_EXONERADAS and its own closing piece.
                if (comprobante.TOTAL_EXONERADAS > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190932686) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_EXONERADAS + b.ag(1190935558) + comprobante.COD_MONEDA + b.ag(1190934018);

                }

                // Same shape, with TOTAL_INAFECTA and its own closing piece.
                if (comprobante.TOTAL_INAFECTA > 0)
                {

                    mensajeXML = mensajeXML + b.ag(1190932686) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_INAFECTA + b.ag(1190935558) +
                                 comprobante.COD_MONEDA + b.ag(1190933702);
                }

                // The only block in this group that repeats its amount a second time after the
                // currency code.
                if (comprobante.TOTAL_OTR_IMP > 0)
                {
                    mensajeXML = mensajeXML + b.ag(1190932686) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_OTR_IMP + b.ag(1190935558) +
                                 comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.TOTAL_OTR_IMP + b.ag(1190933882);

                }

                // TOTAL is always written and is the last document-level part before the items.
                mensajeXML = mensajeXML + b.ag(1190970752) + comprobante.COD_MONEDA + b.ag(1190928055) +
                             comprobante.TOTAL + b.ag(1190970657);

                // Runs Count times, so an empty list writes no item blocks. A null list throws,
                // and the error dictionary is returned.
                for (int i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    // Compares COD_TIPO_OPERACION by ordinal string equality against five values
                    // in turn, and the first match wins. An item that matches none of them gets no
                    // block at all and is silently left out of the output.
                    if (comprobante.detalle[i].COD_TIPO_OPERACION == b.ag(1190930528))
                    { // Item Gravado
                        // Every branch opens the item with ITEM, UNIDAD_MEDIDA and CANTIDAD, all
                        // unescaped. Here they are followed by IMPORTE, PRECIO, PRECIO_TIPO_CODIGO
                        // and the line's IGV.
                        mensajeXML = mensajeXML + b.ag(1190947105) + comprobante.detalle[i].ITEM + b.ag(1190948605) + comprobante.detalle[i].UNIDAD_MEDIDA
                                     + b.ag(1190928055) + comprobante.detalle[i].CANTIDAD + b.ag(1190948538) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE +
                                     b.ag(1190938542) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190938379) +
                                     comprobante.detalle[i].PRECIO_TIPO_CODIGO + b.ag(1190937813) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                     comprobante.detalle[i].IGV + b.ag(1190936432);

                        // Each of the five branches adds this block when FLG_ICBPER is positive.
                        // It carries IMPORTE_BP, the unit, the quantity and IMPUESTO_BP.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // The quantity is converted with Convert.ToDecimal and then formatted
                            // with a format string. Because this runs under the invariant culture,
                            // a text quantity such as "2.5" parses as 2.5, while a non-numeric one
                            // throws FormatException and leads to the error dictionary.
                            mensajeXML = mensajeXML + b.ag(1190932273) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE_BP + b.ag(1190931660) + comprobante.detalle[i].UNIDAD_MEDIDA +
                                            b.ag(1190928055) + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString(b.ag(1190931590)) + b.ag(1190931581) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPUESTO_BP + b.ag(1190931464);
                        }

                        // POR_IGV comes from the document header, so every taxed item carries the
                        // same rate. The item's own operation code follows, then its DESCRIPCION
                        // and CODIGO, both escaped.
                        mensajeXML = mensajeXML + b.ag(1190948471) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE + b.ag(1190948396) +
                                     comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IGV + b.ag(1190938018) + comprobante.POR_IGV + b.ag(1190937935) +
                                     comprobante.detalle[i].COD_TIPO_OPERACION + b.ag(1190948837) + TextoXmlND(comprobante.detalle[i].DESCRIPCION) + b.ag(1190948612) +
                                     TextoXmlND(comprobante.detalle[i].CODIGO) + b.ag(1190947988);

                        // Only the empty string is excluded. A null COD_SUNAT passes this test,
                        // and TextoXmlND then writes it as an empty element.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943411) + TextoXmlND(comprobante.detalle[i].COD_SUNAT) + b.ag(1190943739);
                        }

                        // Extra entries are appended in list order, each with its NOMBRE, CODIGO
                        // and VALOR escaped. An empty list adds nothing, and a null list throws.
                        for (int j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943654) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + b.ag(1190943580) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].CODIGO) + b.ag(1190942893) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].VALOR) + b.ag(1190942831);
                        }

                        // This branch, Exonerado and Inafecto close the item with PRECIO;
                        // Exportación and Gratuito close it with the currency code only.
                        mensajeXML = mensajeXML + b.ag(1190947925) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190947847);

                    }
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == b.ag(1190943093)) // Item Exonerado
                    {
                        // Writes PRECIO_SIN_IMPUESTO where the other branches write PRECIO. No
                        // per-item IGV amount is written in this branch.
                        mensajeXML = mensajeXML + b.ag(1190947105) + comprobante.detalle[i].ITEM + b.ag(1190948605) + comprobante.detalle[i].UNIDAD_MEDIDA +
                                     b.ag(1190928055) + comprobante.detalle[i].CANTIDAD + b.ag(1190948272) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                     comprobante.detalle[i].IMPORTE + b.ag(1190930735) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                     comprobante.detalle[i].PRECIO_SIN_IMPUESTO + b.ag(1190943074) + comprobante.COD_MONEDA + b.ag(1190951401);

                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190932273) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE_BP + b.ag(1190931660) + comprobante.detalle[i].UNIDAD_MEDIDA + b.ag(1190928055) +
                                         Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString(b.ag(1190931590)) + b.ag(1190931581) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPUESTO_BP + b.ag(1190931464);
                        }

                        // The tax block carries IMPORTE and the currency code. The piece after the
                        // operation code differs from branch to branch, so these blocks cannot be
                        // copied between branches unchanged.
                        mensajeXML = mensajeXML + b.ag(1190929118) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE + b.ag(1190929047) +
                                     comprobante.COD_MONEDA + b.ag(1190969517) + comprobante.detalle[i].COD_TIPO_OPERACION + b.ag(1190969664);

                        // Written only when the item's ISC is positive. This block appears in
                        // every branch except the first, which has no ISC part.
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190928772) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].BI_ISC + b.ag(1190928703) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                         comprobante.detalle[i].ISC + b.ag(1190952932) + comprobante.detalle[i].POR_ISC + b.ag(1190952173) + comprobante.detalle[i].COD_TIPO_OPERACION +
                                         b.ag(1190930205) + comprobante.detalle[i].TIPO_ISC + b.ag(1190951972);
                        }

                        // Description and code come after the tax blocks here, and begin with a
                        // different leading piece than in the first branch.
                        mensajeXML = mensajeXML + b.ag(1190948204) + TextoXmlND(comprobante.detalle[i].DESCRIPCION) + b.ag(1190948612) + TextoXmlND(comprobante.detalle[i].CODIGO) + b.ag(1190947988);

                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943411) + TextoXmlND(comprobante.detalle[i].COD_SUNAT) + b.ag(1190943739);
                        }

                        for (int j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943654) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + b.ag(1190943580) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].CODIGO) + b.ag(1190942893) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].VALOR) + b.ag(1190942831);
                        }

                        mensajeXML = mensajeXML + b.ag(1190947925) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190947847);

                    }
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == b.ag(1190943803)) // Item Inafecto
                    {

                        // Same structure as the Exonerado branch, except that PRECIO replaces
                        // PRECIO_SIN_IMPUESTO.
                        mensajeXML = mensajeXML + b.ag(1190947105) + comprobante.detalle[i].ITEM + b.ag(1190948605) + comprobante.detalle[i].UNIDAD_MEDIDA + b.ag(1190928055) +
                                     comprobante.detalle[i].CANTIDAD + b.ag(1190948149) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE +
                                     b.ag(1190930735) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190943074) +
                                     comprobante.COD_MONEDA + b.ag(1190951401);

                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190932273) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE_BP + b.ag(1190931660) + comprobante.detalle[i].UNIDAD_MEDIDA +
                                         b.ag(1190928055) + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString(b.ag(1190931590)) + b.ag(1190931581) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPUESTO_BP + b.ag(1190931464);
                        }

                        // Differs from the Exonerado tax block only in the piece that follows the
                        // operation code.
                        mensajeXML = mensajeXML + b.ag(1190929118) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE + b.ag(1190929047) +
                                     comprobante.COD_MONEDA + b.ag(1190969517) + comprobante.detalle[i].COD_TIPO_OPERACION + b.ag(1190970880);

                        if (comprobante.detalle[i].ISC > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190928772) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].BI_ISC + b.ag(1190928703) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                         comprobante.detalle[i].ISC + b.ag(1190952932) + comprobante.detalle[i].POR_ISC + b.ag(1190952173) + comprobante.detalle[i].COD_TIPO_OPERACION +
                                         b.ag(1190930205) + comprobante.detalle[i].TIPO_ISC + b.ag(1190951972);
                        }

                        mensajeXML = mensajeXML + b.ag(1190948204) + TextoXmlND(comprobante.detalle[i].DESCRIPCION) + b.ag(1190948612) + TextoXmlND(comprobante.detalle[i].CODIGO) + b.ag(1190947988);

                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943411) + TextoXmlND(comprobante.detalle[i].COD_SUNAT) + b.ag(1190943739);
                        }

                        for (int j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943654) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + b.ag(1190943580) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].CODIGO) + b.ag(1190942893) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].VALOR) + b.ag(1190942831);
                        }

                        mensajeXML = mensajeXML + b.ag(1190947925) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190947847);


                    }
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == b.ag(1190941642)) // Exportacion
                    {
                        // Same opening as Inafecto, but a different piece follows the reference
                        // price.
                        mensajeXML = mensajeXML + b.ag(1190947105) + comprobante.detalle[i].ITEM + b.ag(1190948605) + comprobante.detalle[i].UNIDAD_MEDIDA + b.ag(1190928055) +
                                     comprobante.detalle[i].CANTIDAD + b.ag(1190948149) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE +
                                    b.ag(1190930735) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190941635) +
                                      comprobante.COD_MONEDA + b.ag(1190951401);

                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190932273) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE_BP + b.ag(1190931660
                                         ) + comprobante.detalle[i].UNIDAD_MEDIDA +
                                           b.ag(1190928055) + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString(b.ag(1190931590)) + b.ag(1190931581) +
                                         comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPUESTO_BP + b.ag(1190931464);
                        }

                        // Both the piece between the currency and the operation code and the
                        // closing piece differ from the other branches.
                        mensajeXML = mensajeXML + b.ag(1190929118) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE + b.ag(1190929047) +
                                     comprobante.COD_MONEDA + b.ag(1190984419) + comprobante.detalle[i].COD_TIPO_OPERACION + b.ag(1190970560);

                        if (comprobante.detalle[i].ISC > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190928772) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].BI_ISC + b.ag(1190928703) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                         comprobante.detalle[i].ISC + b.ag(1190952932) + comprobante.detalle[i].POR_ISC + b.ag(1190952173) + comprobante.detalle[i].COD_TIPO_OPERACION +
                                         b.ag(1190930205) + comprobante.detalle[i].TIPO_ISC + b.ag(1190951972);
                        }

                        mensajeXML = mensajeXML + b.ag(1190948204) + TextoXmlND(comprobante.detalle[i].DESCRIPCION) + b.ag(1190948612) + TextoXmlND(comprobante.detalle[i].CODIGO) + b.ag(1190947988);

                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943411) + TextoXmlND(comprobante.detalle[i].COD_SUNAT) + b.ag(1190943739);
                        }

                        for (int j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943654) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + b.ag(1190943580) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].CODIGO) + b.ag(1190942893) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].VALOR) + b.ag(1190942831);
                        }

                        // Unlike the first three branches, no PRECIO is written here; the item
                        // ends with the currency code.
                        mensajeXML = mensajeXML + b.ag(1190947925) + comprobante.COD_MONEDA + b.ag(1190945754);

                    }
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == b.ag(1190942276)) // Gratuito
                    {
                        // Same opening as Exportación, except for the piece that follows the
                        // reference price.
                        mensajeXML = mensajeXML + b.ag(1190947105) + comprobante.detalle[i].ITEM + b.ag(1190948605) + comprobante.detalle[i].UNIDAD_MEDIDA + b.ag(1190928055) +
                                     comprobante.detalle[i].CANTIDAD + b.ag(1190948149) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE +
                                     b.ag(1190930735) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].PRECIO + b.ag(1190950862) +
                                      comprobante.COD_MONEDA + b.ag(1190951401);

                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190932273) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE_BP + b.ag(1190931660) + comprobante.detalle[i].UNIDAD_MEDIDA + b.ag(1190928055) +
                                          Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString(b.ag(1190931590)) + b.ag(1190931581) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPUESTO_BP + b.ag(1190931464);
                        }

                        // Has its own pieces around the operation code, distinct from every other
                        // branch.
                        mensajeXML = mensajeXML + b.ag(1190929118) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].IMPORTE + b.ag(1190929047) +
                                     comprobante.COD_MONEDA + b.ag(1190950675) + comprobante.detalle[i].COD_TIPO_OPERACION + b.ag(1190950009);

                        if (comprobante.detalle[i].ISC > 0)
                        {
                            mensajeXML = mensajeXML + b.ag(1190928772) + comprobante.COD_MONEDA + b.ag(1190928055) + comprobante.detalle[i].BI_ISC + b.ag(1190928703) + comprobante.COD_MONEDA + b.ag(1190928055) +
                                         comprobante.detalle[i].ISC + b.ag(1190952932) + comprobante.detalle[i].POR_ISC + b.ag(1190952173) + comprobante.detalle[i].COD_TIPO_OPERACION +
                                         b.ag(1190930205) + comprobante.detalle[i].TIPO_ISC + b.ag(1190951972);
                        }

                        mensajeXML = mensajeXML + b.ag(1190948204) + TextoXmlND(comprobante.detalle[i].DESCRIPCION) + b.ag(1190948612) + TextoXmlND(comprobante.detalle[i].CODIGO) + b.ag(1190947988);

                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943411) + TextoXmlND(comprobante.detalle[i].COD_SUNAT) + b.ag(1190943739);
                        }

                        for (int j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            mensajeXML = mensajeXML + b.ag(1190943654) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + b.ag(1190943580) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].CODIGO) + b.ag(1190942893) + TextoXmlND(comprobante.detalle[i].adicional_detalle[j].VALOR) + b.ag(1190942831);
                        }

                        // Ends the item exactly as Exportación does, without PRECIO.
                        mensajeXML = mensajeXML + b.ag(1190947925) + comprobante.COD_MONEDA + b.ag(1190945754);
                    }
                }
                // Appended once, after all items. LoadXml parses the entire string in one pass, so
                // every piece must nest correctly in the exact order it was appended, and a
                // mismatch anywhere only surfaces on the next line.
                mensajeXML = mensajeXML + b.ag(1190945674);

                // A malformed string throws XmlException here, before any file is created.
                doc.LoadXml(mensajeXML);

                XmlWriterSettings settings = new XmlWriterSettings();

                // Passing true makes the writer emit a UTF-8 byte order mark at the start of the
                // file.
                settings.Encoding = new UTF8Encoding(true);
                // Indentation changes only the whitespace layout of the file, not its elements or
                // values.
                settings.Indent = true;

                // The path is built by plain concatenation, so ruta must end with a separator:
                // "C:\out\" + "F001-1" gives a file inside out, while "C:\out" + "F001-1" gives a
                // file named outF001-1 in C:\. An existing file with that name is overwritten.
                using (XmlWriter writer = XmlWriter.Create(ruta + nomArchivo + b.ag(1190926996), settings))
                {
                    // Leaving the using block disposes the writer, which flushes and closes the
                    // file before the result is built, so a write failure still reaches the catch.
                    doc.Save(writer);
                }

                // The first two entries carry the status and message values, and the remaining
                // four are always empty on both paths.
                Dictionary<string, string> retorno = new Dictionary<string, string>();
                retorno.Add(b.ag(1190941715), b.ag(1190941709));
                retorno.Add(b.ag(1190941701), b.ag(1190942199));
                retorno.Add(b.ag(1190942154), string.Empty);
                retorno.Add(b.ag(1190942138), string.Empty);
                retorno.Add(b.ag(1190942122), string.Empty);
                retorno.Add(b.ag(1190942117), string.Empty);

                return retorno;

            }
            catch (Exception ex)
            {
                // Uses the same keys in the same order as the success result, so callers can read
                // either outcome the same way.
                Dictionary<string, string> retorno = new Dictionary<string, string>();
                retorno.Add(b.ag(1190941715), b.ag(1190942100));
                // Only ex.Message is kept, after a fixed prefix; the exception type, stack trace
                // and inner exceptions are dropped.
                retorno.Add(b.ag(1190941701), b.ag(1190942092) + ex.Message);
                retorno.Add(b.ag(1190942154), string.Empty);
                retorno.Add(b.ag(1190942138), string.Empty);
                retorno.Add(b.ag(1190942122), string.Empty);
                retorno.Add(b.ag(1190942117), string.Empty);

                return retorno;
            }
            finally
            {
                // Runs after either return statement, so the thread's culture is back to the
                // caller's value whether the method succeeded or failed.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

    }

}
