/*
 * Builds an invoice XML document for one CPE voucher by concatenating markup text, then parses it
 * with XmlDocument and saves it to disk. The single method walks the voucher in a fixed order:
 * header and legends, referenced documents, issuer and customer parties, the blocks driven by
 * totals such as TOTAL_DETRACCIONES and TOTAL_PERCEPCIONES, payment terms, tax subtotals, monetary
 * totals, and finally one block per line item chosen by that item's operation code. Fixed markup
 * pieces come from StringTable.Get, and the voucher's values sit between them through their
 * default string conversion. For that reason the thread culture is switched to invariant for the
 * whole build and restored in finally. Some zero-valued totals on the voucher and its items are
 * overwritten with fallbacks as a side effect, and the outcome is reported through a six-key
 * dictionary rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.Threading;

namespace CPE
{
    public partial class CrearXML
    {
        /// <summary>
        /// Returns a dictionary with the same six keys on both paths, so callers can index it
        /// without checking for a key first. The comprobante passed in is changed in place:
        /// TOTAL_IMPUESTOS, TOTAL_COBRAR, each item's TOTAL_IMPUESTOS and empty payment dates may
        /// be rewritten. Every list it walks (detalle, detalle_forma_pago, adicional_detalle) is
        /// read through Count, so a null list raises inside the try and comes back as the error
        /// dictionary instead of escaping.
        /// </summary>
        public Dictionary<string, string> CPE(CPE comprobante, string nomArchivo, string ruta)
        {
            // Saved before the switch below so that the finally block can put back exactly the
            // culture the caller had, on success and on failure alike.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // Everything from here to the save runs inside one try, so a failure at any step,
            // whether a null property read, a bad conversion or malformed markup, ends in the
            // catch. A failure before the save leaves no file behind.
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // Used only at the end: the string built below is parsed into it in one step and
                // then saved, so nothing is checked as XML until the whole string is complete.
                XmlDocument xmlDocument = new XmlDocument();
                // Opens the root Invoice element with the UBL invoice namespace as default and
                // declares the prefixes cac, cbc, ds, ext, qdt, sac, udt and xsi. Prefixes are
                // declared only here, so any fragment added later must use one of these or LoadXml
                // fails on an undeclared prefix. The element is left open, and the finished string
                // must close it.
                string str = "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns:qdt=\"urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2\" xmlns:sac=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1\" xmlns:udt=\"urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
                // The version values 2.1 and 2.0 are written literally. The voucher number and the
                // issue and due dates are placed as text with no reformatting in this method, so
                // they must already be in the form the document expects. TIPO_OPERACION and
                // COD_TIPO_DOCUMENTO follow between StringTable fragments, and this whole header
                // is written for every voucher.
                string xml = str + "<cbc:UBLVersionID>2.1"
                    + "</cbc:UBLVersionID><cbc:CustomizationID>2.0</cbc:CustomizationID><cbc:ID>" + comprobante.NRO_COMPROBANTE
                    + "</cbc:ID><cbc:IssueDate>" + comprobante.FECHA_DOCUMENTO
                    + "</cbc:IssueDate><cbc:DueDate>" + comprobante.FECHA_VTO
                    + StringTable.Get(1190928098) + comprobante.TIPO_OPERACION
                    + StringTable.Get(1190928055) + comprobante.COD_TIPO_DOCUMENTO
                    + StringTable.Get(1190928044);

                // Optional blocks are skipped only when the property equals string.Empty exactly.
                // A null value is not equal to string.Empty and passes the check, and
                // concatenating null adds nothing, so the surrounding fragments are still written
                // with nothing between them.
                if (comprobante.TOTAL_LETRAS != string.Empty)
                {
                    xml = xml + StringTable.Get(1190928009) + comprobante.TOTAL_LETRAS + StringTable.Get(1190927974);
                }
                // The legend block carries both COD_LEYENDA and DESCRIPCION_LEYENDA, but only the
                // code decides whether it is written; a code with an empty description still
                // produces the block.
                if (comprobante.COD_LEYENDA != string.Empty)
                {
                    xml = xml + StringTable.Get(1190927956) + comprobante.COD_LEYENDA + StringTable.Get(1190928055) + comprobante.DESCRIPCION_LEYENDA + StringTable.Get(1190927974);
                }
                // COD_MONEDA is placed once here and then repeated beside almost every amount
                // below. The item count is detalle.Count as text, taken before any item is
                // processed. For example, three entries in detalle give 3 here, whichever of them
                // later produce a block.
                xml = xml + StringTable.Get(1190927915) + comprobante.COD_MONEDA + StringTable.Get(1190928295) + comprobante.detalle.Count.ToString() + StringTable.Get(1190928217);

                // Only the number comes from the voucher; everything else in this reference is
                // fixed text from the two fragments around it.
                if (comprobante.NRO_OTR_COMPROBANTE != string.Empty)
                {
                    xml = xml + StringTable.Get(1190928187) + comprobante.NRO_OTR_COMPROBANTE + StringTable.Get(1190928128);
                }
                // The GUIA_REMISION reference takes three voucher values, number, date and code,
                // but only the number gates it; an empty date or code is written as empty text.
                if (comprobante.NRO_GUIA_REMISION != string.Empty)
                {
                    xml = xml + StringTable.Get(1190927575) + comprobante.NRO_GUIA_REMISION
                        + StringTable.Get(1190927513) + comprobante.FECHA_GUIA_REMISION
                        + StringTable.Get(1190927472) + comprobante.COD_GUIA_REMISION
                        + StringTable.Get(1190927816);
                }

                // FLG_REGU_ANTICIPO is copied into a nullable int and tested against 1 three
                // times: before the parties, after the discount block and after the monetary
                // totals. A null or any other value fails all three tests, so the three
                // REGU_ANTICIPO sections are written together or not at all.
                int? flgReguAnticipo;
                flgReguAnticipo = comprobante.FLG_REGU_ANTICIPO;
                if (flgReguAnticipo == 1)
                {
                    // The referenced document's type follows from the voucher's own
                    // COD_TIPO_DOCUMENTO. When it equals one StringTable value, the first type
                    // fragment is chosen; any other type, including an empty one, takes the
                    // second.
                    string tipoDocumentoReferencia = string.Empty;
                    if (comprobante.COD_TIPO_DOCUMENTO == StringTable.Get(1190927024))
                    {
                        tipoDocumentoReferencia = StringTable.Get(1190927736);
                    }
                    else
                    {
                        tipoDocumentoReferencia = StringTable.Get(1190927017);
                    }
                    // NRO_COMPROBANTE_REF_ANT is written twice in this reference with the chosen
                    // type fragment between, followed by TIPO_DOCUMENTO_EMP_REGU_ANT and
                    // NRO_DOCUMENTO_EMP_REGU_ANT. Fragment 1190925175 sits between a document type
                    // and its number here and again in both party blocks below.
                    xml = xml + StringTable.Get(1190927729) + comprobante.NRO_COMPROBANTE_REF_ANT
                        + StringTable.Get(1190927656) + tipoDocumentoReferencia
                        + StringTable.Get(1190924927) + comprobante.NRO_COMPROBANTE_REF_ANT
                        + StringTable.Get(1190924805) + comprobante.TIPO_DOCUMENTO_EMP_REGU_ANT
                        + StringTable.Get(1190925175) + comprobante.NRO_DOCUMENTO_EMP_REGU_ANT
                        + StringTable.Get(1190924526);
                }

                // This party section is written for every voucher. NRO_COMPROBANTE appears twice
                // inside it, and the issuer's document type, document number and business name are
                // each repeated several times, so a change to how one of them is formatted shows
                // up in every spot. The issuer address runs CODIGO_UBIGEO, DEPARTAMENTO,
                // PROVINCIA, DISTRITO, DIRECCION, CODIGO_PAIS, then CONTACTO_EMPRESA, and the
                // customer's type, number and name follow. Fragments 1190922904, 1190922843 and
                // 1190922778 are shared with the customer address below.
                xml = xml + StringTable.Get(1190924396) + comprobante.NRO_COMPROBANTE
                    + StringTable.Get(1190924348) + comprobante.NRO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190924768) + comprobante.RAZON_SOCIAL_EMPRESA
                    + StringTable.Get(1190924695) + comprobante.NRO_COMPROBANTE
                    + StringTable.Get(1190924549) + comprobante.TIPO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190925175) + comprobante.NRO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190925878) + comprobante.NOMBRE_COMERCIAL_EMPRESA
                    + StringTable.Get(1190926290) + comprobante.RAZON_SOCIAL_EMPRESA
                    + StringTable.Get(1190926186) + comprobante.TIPO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190926122) + comprobante.NRO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190925460) + comprobante.TIPO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190926122) + comprobante.NRO_DOCUMENTO_EMPRESA
                    + StringTable.Get(1190925385) + comprobante.RAZON_SOCIAL_EMPRESA
                    + StringTable.Get(1190925769) + comprobante.CODIGO_UBIGEO_EMPRESA
                    + StringTable.Get(1190925627) + comprobante.DEPARTAMENTO_EMPRESA
                    + StringTable.Get(1190922904) + comprobante.PROVINCIA_EMPRESA
                    + StringTable.Get(1190922843) + comprobante.DISTRITO_EMPRESA
                    + StringTable.Get(1190922778) + comprobante.DIRECCION_EMPRESA
                    + StringTable.Get(1190923222) + comprobante.CODIGO_PAIS_EMPRESA
                    + StringTable.Get(1190923022) + comprobante.CONTACTO_EMPRESA
                    + StringTable.Get(1190922346) + comprobante.TIPO_DOCUMENTO_CLIENTE
                    + StringTable.Get(1190925175) + comprobante.NRO_DOCUMENTO_CLIENTE
                    + StringTable.Get(1190925878) + comprobante.RAZON_SOCIAL_CLIENTE
                    + StringTable.Get(1190926290) + comprobante.RAZON_SOCIAL_CLIENTE
                    + StringTable.Get(1190926186) + comprobante.TIPO_DOCUMENTO_CLIENTE
                    + StringTable.Get(1190926122) + comprobante.NRO_DOCUMENTO_CLIENTE
                    + StringTable.Get(1190922676);

                // TOTAL_EXPORTACION decides the next piece of the customer section. Above zero,
                // only a fixed fragment is appended; otherwise the customer's type and number are
                // written. A negative value takes the else branch here but matches neither the ==
                // 0 test nor the > 0 test further down, so it gets neither the TOTAL_GRAVADAS
                // subtotal nor the export subtotal.
                if (comprobante.TOTAL_EXPORTACION > 0m)
                {
                    xml += StringTable.Get(1190922655);
                }
                else
                {
                    xml = xml + StringTable.Get(1190922576) + comprobante.TIPO_DOCUMENTO_CLIENTE + StringTable.Get(1190926122) + comprobante.NRO_DOCUMENTO_CLIENTE + StringTable.Get(1190922531);
                }

                // Customer name and address close the party section in the same field order as the
                // issuer address: ubigeo, department, province, district, street, country.
                xml = xml + StringTable.Get(1190922501) + comprobante.RAZON_SOCIAL_CLIENTE
                    + StringTable.Get(1190923937) + comprobante.COD_UBIGEO_CLIENTE
                    + StringTable.Get(1190923808) + comprobante.DEPARTAMENTO_CLIENTE
                    + StringTable.Get(1190922904) + comprobante.PROVINCIA_CLIENTE
                    + StringTable.Get(1190922843) + comprobante.DISTRITO_CLIENTE
                    + StringTable.Get(1190922778) + comprobante.DIRECCION_CLIENTE
                    + StringTable.Get(1190924274) + comprobante.COD_PAIS_CLIENTE
                    + StringTable.Get(1190924078);

                // A positive TOTAL_DETRACCIONES adds two pieces in order: first COD_MEDIO_PAGO and
                // CTA_BANCARIA_BN, then CODIGO_DETRACCION, POR_DETRACCION and the amount. A zero
                // or negative total skips both, even when the code or account is filled in.
                if (comprobante.TOTAL_DETRACCIONES > 0m)
                {
                    xml = xml + StringTable.Get(1190923404) + comprobante.COD_MEDIO_PAGO + StringTable.Get(1190923718) + comprobante.CTA_BANCARIA_BN + StringTable.Get(1190923602);
                    xml = xml + StringTable.Get(1190920939) + comprobante.CODIGO_DETRACCION
                        + StringTable.Get(1190920736) + comprobante.POR_DETRACCION
                        + StringTable.Get(1190921174) + comprobante.TOTAL_DETRACCIONES
                        + StringTable.Get(1190921077);
                }

                // TOTAL_PERCEPCIONES gates two blocks, this one and the one after the payment
                // terms, so both appear or neither does. This first block writes
                // SUB_TOTAL_PERCEPCIONES with the currency; the second writes the rate, the total
                // and the base.
                if (comprobante.TOTAL_PERCEPCIONES > 0m)
                {
                    xml = xml + StringTable.Get(1190921006) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.SUB_TOTAL_PERCEPCIONES + StringTable.Get(1190920354);
                }

                // An empty detalle_forma_pago list still writes one fixed fragment in place of the
                // payment terms, so this section is never absent. A non-empty list writes one
                // block per entry, in list order.
                if (comprobante.detalle_forma_pago.Count == 0)
                {
                    xml += StringTable.Get(1190920290);
                }
                else
                {
                    for (int i = 0; i < comprobante.detalle_forma_pago.Count; i++)
                    {
                        var formaPago = comprobante.detalle_forma_pago[i];
                        // A null date is replaced with an empty string on the caller's own entry,
                        // which lets the Length test below run without a null check. The entry
                        // stays changed after the method returns.
                        if (string.IsNullOrEmpty(formaPago.FECHA_FORMA_PAGO))
                        {
                            formaPago.FECHA_FORMA_PAGO = string.Empty;
                        }
                        // Each entry's block starts with COD_FORMA_PAGO, adds an amount and a date
                        // only when present, and is ended by the fixed fragment at the bottom of
                        // the loop. An entry with amount 0 and an empty date gives just its code
                        // and that final fragment. Amount 500.00 with a date adds both pieces.
                        xml = xml + StringTable.Get(1190920594) + formaPago.COD_FORMA_PAGO + StringTable.Get(1190920481);
                        if (formaPago.MONTO_FORMA_PAGO > 0m)
                        {
                            xml = xml + StringTable.Get(1190920461) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + formaPago.MONTO_FORMA_PAGO + StringTable.Get(1190921964);
                        }
                        if (formaPago.FECHA_FORMA_PAGO.Length > 0)
                        {
                            xml = xml + StringTable.Get(1190921936) + formaPago.FECHA_FORMA_PAGO + StringTable.Get(1190921919);
                        }
                        xml += StringTable.Get(1190921883);
                    }
                }

                // The second TOTAL_PERCEPCIONES block comes after the payment terms:
                // POR_PERCEPCIONES, then TOTAL_PERCEPCIONES and BI_PERCEPCIONES, each paired with
                // the currency. Fragment 1190922010 also comes before the base amounts in the
                // anticipo and recargo blocks below.
                if (comprobante.TOTAL_PERCEPCIONES > 0m)
                {
                    xml = xml + StringTable.Get(1190921862) + comprobante.POR_PERCEPCIONES
                        + StringTable.Get(1190922105) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_PERCEPCIONES
                        + StringTable.Get(1190922010) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.BI_PERCEPCIONES
                        + StringTable.Get(1190921418);
                }

                // Writes the rate, total and base of the retención, in that order. The block is
                // gated on the total alone, so a zero total with a non-zero base writes nothing.
                if (comprobante.TOTAL_RETENCIONES > 0m)
                {
                    xml = xml + StringTable.Get(1190921345) + comprobante.POR_RETENCIONES
                        + StringTable.Get(1190921575) + comprobante.TOTAL_RETENCIONES
                        + StringTable.Get(1190921478) + comprobante.BI_RETENCIONES
                        + StringTable.Get(1190935220);
                }

                // TOTAL_DESCUENTO is written twice within one block, each time paired with
                // COD_MONEDA; a zero or negative discount omits the block.
                if (comprobante.TOTAL_DESCUENTO > 0m)
                {
                    xml = xml + StringTable.Get(1190935148) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_DESCUENTO
                        + StringTable.Get(1190935365) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_DESCUENTO
                        + StringTable.Get(1190935301);
                }

                // The second anticipo section writes NRO_COMPROBANTE_REF_ANT again, then
                // MONTO_REGU_ANTICIPO_TOTAL and MONTO_REGU_ANTICIPO, the latter twice. Its last
                // fragment, 1190936246, is the same one that ends the recargo block below.
                flgReguAnticipo = comprobante.FLG_REGU_ANTICIPO;
                if (flgReguAnticipo == 1)
                {
                    xml = xml + StringTable.Get(1190934721) + comprobante.NRO_COMPROBANTE_REF_ANT
                        + StringTable.Get(1190934600) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.MONTO_REGU_ANTICIPO_TOTAL
                        + StringTable.Get(1190935034) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.MONTO_REGU_ANTICIPO
                        + StringTable.Get(1190922010) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.MONTO_REGU_ANTICIPO
                        + StringTable.Get(1190936246);
                }

                // Writes TOTAL_RECARGO_CONSUMO with BI_RECARGO_CONSUMO as its base. The total
                // appears again among the monetary totals further down, under the same > 0 test.
                if (comprobante.TOTAL_RECARGO_CONSUMO > 0m)
                {
                    xml = xml + StringTable.Get(1190936162) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_RECARGO_CONSUMO
                        + StringTable.Get(1190922010) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.BI_RECARGO_CONSUMO
                        + StringTable.Get(1190936246);
                }

                // A zero TOTAL_IMPUESTOS falls back to TOTAL_IGV, and the voucher keeps the new
                // value. For example, TOTAL_IMPUESTOS 0 and TOTAL_IGV 18.00 write 18.00 here and
                // leave TOTAL_IMPUESTOS at 18.00 on the caller's object. A non-zero value is used
                // as is, even when it differs from TOTAL_IGV.
                if (comprobante.TOTAL_IMPUESTOS == 0m)
                {
                    comprobante.TOTAL_IMPUESTOS = comprobante.TOTAL_IGV;
                }
                // Decimals are written by their default conversion, which keeps the stored scale
                // and uses a point under the invariant culture: 18m prints as 18 and 18.00m as
                // 18.00. Rounding or padding to two places has to happen before the value reaches
                // this method.
                xml = xml + StringTable.Get(1190936492) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.TOTAL_IMPUESTOS + StringTable.Get(1190936432);

                // The ICBP amount block appears only when ICBP is positive.
                if (comprobante.ICBP > 0m)
                {
                    xml = xml + StringTable.Get(1190936411) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.ICBP + StringTable.Get(1190936355);
                }

                // The TOTAL_GRAVADAS and TOTAL_IGV subtotal is written only when TOTAL_EXPORTACION
                // is exactly zero; a voucher with a positive export total gets the export subtotal
                // below instead.
                if (comprobante.TOTAL_EXPORTACION == 0m)
                {
                    xml = xml + StringTable.Get(1190935621) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_GRAVADAS
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_IGV
                        + StringTable.Get(1190936013);
                }

                // This ISC subtotal writes BI_ISC first, then TOTAL_ISC, both with the currency.
                // It is gated on TOTAL_ISC alone.
                if (comprobante.TOTAL_ISC > 0m)
                {
                    xml = xml + StringTable.Get(1190933134) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.BI_ISC
                        + StringTable.Get(1190933056) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_ISC
                        + StringTable.Get(1190932997);
                }

                // The next four subtotal blocks, for TOTAL_EXPORTACION, TOTAL_GRATUITAS,
                // TOTAL_EXONERADAS and TOTAL_INAFECTA, share opening fragment 1190932686 and
                // middle fragment 1190935558. They differ only in the amount written and their
                // final fragment. Each is tested on its own, so a voucher with several positive
                // totals gets several subtotals.
                if (comprobante.TOTAL_EXPORTACION > 0m)
                {
                    xml = xml + StringTable.Get(1190932686) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_EXPORTACION
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190932618);
                }

                if (comprobante.TOTAL_GRATUITAS > 0m)
                {
                    xml = xml + StringTable.Get(1190932686) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_GRATUITAS
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190932814);
                }

                if (comprobante.TOTAL_EXONERADAS > 0m)
                {
                    xml = xml + StringTable.Get(1190932686) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_EXONERADAS
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190934018);
                }

                if (comprobante.TOTAL_INAFECTA > 0m)
                {
                    xml = xml + StringTable.Get(1190932686) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_INAFECTA
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190933702);
                }

                // TOTAL_OTR_IMP is written twice in its subtotal, once after each currency
                // placement, while the four blocks above write their amount once.
                if (comprobante.TOTAL_OTR_IMP > 0m)
                {
                    xml = xml + StringTable.Get(1190932686) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_OTR_IMP
                        + StringTable.Get(1190935558) + comprobante.COD_MONEDA
                        + StringTable.Get(1190928055) + comprobante.TOTAL_OTR_IMP
                        + StringTable.Get(1190933882);
                }

                // This fixed fragment is appended every time, between the subtotal blocks and the
                // monetary totals.
                xml += StringTable.Get(1190931009);
                // SUB_TOTAL and TOTAL are written for every voucher, each paired with COD_MONEDA.
                xml = xml + StringTable.Get(1190931449) + comprobante.COD_MONEDA
                    + StringTable.Get(1190928055) + comprobante.SUB_TOTAL
                    + StringTable.Get(1190931413) + comprobante.COD_MONEDA
                    + StringTable.Get(1190928055) + comprobante.TOTAL
                    + StringTable.Get(1190931317);

                // The third and last anticipo test adds MONTO_REGU_ANTICIPO_TOTAL among the
                // monetary totals.
                flgReguAnticipo = comprobante.FLG_REGU_ANTICIPO;
                if (flgReguAnticipo == 1)
                {
                    xml = xml + StringTable.Get(1190931285) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.MONTO_REGU_ANTICIPO_TOTAL + StringTable.Get(1190931247);
                }

                // TOTAL_RECARGO_CONSUMO is written again here, under the same test as the earlier
                // recargo block, so the two always appear together.
                if (comprobante.TOTAL_RECARGO_CONSUMO > 0m)
                {
                    xml = xml + StringTable.Get(1190931210) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.TOTAL_RECARGO_CONSUMO + StringTable.Get(1190930656);
                }

                // This follows the same fallback pattern as TOTAL_IMPUESTOS: a zero TOTAL_COBRAR
                // takes TOTAL and keeps it on the caller's object. For example, TOTAL 118.00 with
                // TOTAL_COBRAR 0 writes 118.00 and leaves TOTAL_COBRAR at 118.00.
                if (comprobante.TOTAL_COBRAR == 0m)
                {
                    comprobante.TOTAL_COBRAR = comprobante.TOTAL;
                }
                xml = xml + StringTable.Get(1190930627) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + comprobante.TOTAL_COBRAR + StringTable.Get(1190930597);
                // This fixed fragment sits between the totals and the line items, and the item
                // blocks are appended directly after it.
                xml += StringTable.Get(1190930560);

                // One block per detalle entry, in list order, with the branch picked by comparing
                // COD_TIPO_OPERACION against five StringTable values. An entry matching none adds
                // no markup, though it was counted in the item count near the top. All five
                // branches share one skeleton: quantity, amount, price, tax total, an optional
                // ICBPER block, the tax subtotal, an optional ISC block, description with CODIGO,
                // optional COD_SUNAT, the extra attributes and a final piece.
                for (int i = 0; i < comprobante.detalle.Count; i++)
                {
                    var item = comprobante.detalle[i];
                    // A zero item TOTAL_IMPUESTOS is replaced with item.IGV on the caller's item
                    // before any branch writes it, in the same way as the voucher-level fallback
                    // above.
                    if (item.TOTAL_IMPUESTOS == 0m)
                    {
                        item.TOTAL_IMPUESTOS = item.IGV;
                    }

                    // In the first branch, item.PRECIO takes the price position, as it also does
                    // in the fourth; the others put PRECIO_SIN_IMPUESTO there. It is followed by
                    // PRECIO_TIPO_CODIGO, which no other branch writes.
                    if (item.COD_TIPO_OPERACION == StringTable.Get(1190930528))
                    {
                        xml = xml + StringTable.Get(1190930521) + item.ITEM
                            + StringTable.Get(1190930473) + item.UNIDAD_MEDIDA
                            + StringTable.Get(1190930921) + item.CANTIDAD
                            + StringTable.Get(1190930808) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190930735) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.PRECIO
                            + StringTable.Get(1190932097) + item.PRECIO_TIPO_CODIGO
                            + StringTable.Get(1190932435) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.TOTAL_IMPUESTOS
                            + StringTable.Get(1190936432);
                        // The ICBPER block is written when FLG_ICBPER is positive: IMPORTE_BP,
                        // then the quantity run through Convert.ToDecimal and formatted with a
                        // StringTable format string under the invariant culture, then IMPUESTO_BP.
                        // A CANTIDAD that Convert.ToDecimal cannot convert throws, which ends the
                        // whole build in the catch.
                        if (item.FLG_ICBPER > 0)
                        {
                            xml = xml + StringTable.Get(1190932273) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPORTE_BP
                                + StringTable.Get(1190931660) + item.UNIDAD_MEDIDA
                                + StringTable.Get(1190928055) + Convert.ToDecimal(item.CANTIDAD).ToString(StringTable.Get(1190931590))
                                + StringTable.Get(1190931581) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPUESTO_BP
                                + StringTable.Get(1190931464);
                        }
                        // The item's tax subtotal uses IMPORTE as base and IGV as amount, then the
                        // voucher-wide POR_IGV and the item's own COD_TIPO_OPERACION. Because the
                        // rate comes from the voucher, every item written by this branch carries
                        // the same percentage.
                        xml = xml + StringTable.Get(1190929118) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190929047) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IGV
                            + StringTable.Get(1190928975) + comprobante.POR_IGV
                            + StringTable.Get(1190929227) + item.COD_TIPO_OPERACION
                            + StringTable.Get(1190928531);
                        // The ISC sub-block is written only for a positive item ISC. It is
                        // identical in all five branches: BI_ISC, ISC, POR_ISC, the operation code
                        // and TIPO_ISC.
                        if (item.ISC > 0m)
                        {
                            xml = xml + StringTable.Get(1190928772) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.BI_ISC
                                + StringTable.Get(1190928703) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.ISC
                                + StringTable.Get(1190930139) + item.POR_ISC
                                + StringTable.Get(1190930402) + item.COD_TIPO_OPERACION
                                + StringTable.Get(1190930205) + item.TIPO_ISC
                                + StringTable.Get(1190929598);
                        }
                        // This fixed fragment separates the tax part from the description that
                        // follows with DESCRIPCION and CODIGO.
                        xml += StringTable.Get(1190929854);
                        xml = xml + StringTable.Get(1190929824) + item.DESCRIPCION + StringTable.Get(1190929772) + item.CODIGO + StringTable.Get(1190943487);
                        // COD_SUNAT is optional per item: an empty value skips it, while null
                        // passes the test and writes the fragments around nothing.
                        if (item.COD_SUNAT != string.Empty)
                        {
                            xml = xml + StringTable.Get(1190943411) + item.COD_SUNAT + StringTable.Get(1190943739);
                        }
                        // Each adicional_detalle entry adds NOMBRE, CODIGO and VALOR, in that
                        // order; an empty list adds nothing.
                        for (int j = 0; j < item.adicional_detalle.Count; j++)
                        {
                            xml = xml + StringTable.Get(1190943654) + item.adicional_detalle[j].NOMBRE
                                + StringTable.Get(1190943580) + item.adicional_detalle[j].CODIGO
                                + StringTable.Get(1190942893) + item.adicional_detalle[j].VALOR
                                + StringTable.Get(1190942831);
                        }
                        // The item's final amount is PRECIO_SIN_IMPUESTO with the currency,
                        // followed by the fragment that ends the item.
                        xml = xml + StringTable.Get(1190942756) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO + StringTable.Get(1190943171);
                    }
                    else if (item.COD_TIPO_OPERACION == StringTable.Get(1190943093))
                    {
                        // The second branch matches the first except that PRECIO_SIN_IMPUESTO
                        // takes the price position and PRECIO_TIPO_CODIGO is not written; its IGV
                        // subtotal also uses its own fragments 1190944330 and 1190944598 around
                        // POR_IGV and the code.
                        xml = xml + StringTable.Get(1190930521) + item.ITEM
                            + StringTable.Get(1190930473) + item.UNIDAD_MEDIDA
                            + StringTable.Get(1190930921) + item.CANTIDAD
                            + StringTable.Get(1190930808) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190930735) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO
                            + StringTable.Get(1190943074) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.TOTAL_IMPUESTOS
                            + StringTable.Get(1190936432);
                        // This ICBPER block is the same, word for word, in all five branches, so a
                        // change to it has to be made in each.
                        if (item.FLG_ICBPER > 0)
                        {
                            xml = xml + StringTable.Get(1190932273) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPORTE_BP
                                + StringTable.Get(1190931660) + item.UNIDAD_MEDIDA
                                + StringTable.Get(1190928055) + Convert.ToDecimal(item.CANTIDAD).ToString(StringTable.Get(1190931590))
                                + StringTable.Get(1190931581) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPUESTO_BP
                                + StringTable.Get(1190931464);
                        }
                        // IMPORTE and IGV are written as in the first branch; only the fragments
                        // around POR_IGV and the closing one differ.
                        xml = xml + StringTable.Get(1190929118) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190929047) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IGV
                            + StringTable.Get(1190944330) + comprobante.POR_IGV
                            + StringTable.Get(1190929227) + item.COD_TIPO_OPERACION
                            + StringTable.Get(1190944598);
                        if (item.ISC > 0m)
                        {
                            xml = xml + StringTable.Get(1190928772) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.BI_ISC
                                + StringTable.Get(1190928703) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.ISC
                                + StringTable.Get(1190930139) + item.POR_ISC
                                + StringTable.Get(1190930402) + item.COD_TIPO_OPERACION
                                + StringTable.Get(1190930205) + item.TIPO_ISC
                                + StringTable.Get(1190929598);
                        }
                        xml += StringTable.Get(1190929854);
                        xml = xml + StringTable.Get(1190929824) + item.DESCRIPCION + StringTable.Get(1190929772) + item.CODIGO + StringTable.Get(1190943487);
                        if (item.COD_SUNAT != string.Empty)
                        {
                            xml = xml + StringTable.Get(1190943411) + item.COD_SUNAT + StringTable.Get(1190943739);
                        }
                        for (int j = 0; j < item.adicional_detalle.Count; j++)
                        {
                            xml = xml + StringTable.Get(1190943654) + item.adicional_detalle[j].NOMBRE
                                + StringTable.Get(1190943580) + item.adicional_detalle[j].CODIGO
                                + StringTable.Get(1190942893) + item.adicional_detalle[j].VALOR
                                + StringTable.Get(1190942831);
                        }
                        xml = xml + StringTable.Get(1190942756) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO + StringTable.Get(1190943171);
                    }
                    else if (item.COD_TIPO_OPERACION == StringTable.Get(1190943803))
                    {
                        // The third branch has the same item header as the second, but its tax
                        // subtotal writes IMPORTE and the currency only, with neither item.IGV nor
                        // POR_IGV, before the operation code.
                        xml = xml + StringTable.Get(1190930521) + item.ITEM
                            + StringTable.Get(1190930473) + item.UNIDAD_MEDIDA
                            + StringTable.Get(1190930921) + item.CANTIDAD
                            + StringTable.Get(1190930808) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190930735) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO
                            + StringTable.Get(1190943074) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.TOTAL_IMPUESTOS
                            + StringTable.Get(1190936432);
                        if (item.FLG_ICBPER > 0)
                        {
                            xml = xml + StringTable.Get(1190932273) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPORTE_BP
                                + StringTable.Get(1190931660) + item.UNIDAD_MEDIDA
                                + StringTable.Get(1190928055) + Convert.ToDecimal(item.CANTIDAD).ToString(StringTable.Get(1190931590))
                                + StringTable.Get(1190931581) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPUESTO_BP
                                + StringTable.Get(1190931464);
                        }
                        xml = xml + StringTable.Get(1190929118) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190929047) + comprobante.COD_MONEDA
                            + StringTable.Get(1190943792) + item.COD_TIPO_OPERACION
                            + StringTable.Get(1190941409);
                        if (item.ISC > 0m)
                        {
                            xml = xml + StringTable.Get(1190928772) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.BI_ISC
                                + StringTable.Get(1190928703) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.ISC
                                + StringTable.Get(1190930139) + item.POR_ISC
                                + StringTable.Get(1190930402) + item.COD_TIPO_OPERACION
                                + StringTable.Get(1190930205) + item.TIPO_ISC
                                + StringTable.Get(1190929598);
                        }
                        xml += StringTable.Get(1190929854);
                        // The description, COD_SUNAT and extra attributes follow the same pattern
                        // as in the other branches.
                        xml = xml + StringTable.Get(1190929824) + item.DESCRIPCION + StringTable.Get(1190929772) + item.CODIGO + StringTable.Get(1190943487);
                        if (item.COD_SUNAT != string.Empty)
                        {
                            xml = xml + StringTable.Get(1190943411) + item.COD_SUNAT + StringTable.Get(1190943739);
                        }
                        for (int j = 0; j < item.adicional_detalle.Count; j++)
                        {
                            xml = xml + StringTable.Get(1190943654) + item.adicional_detalle[j].NOMBRE
                                + StringTable.Get(1190943580) + item.adicional_detalle[j].CODIGO
                                + StringTable.Get(1190942893) + item.adicional_detalle[j].VALOR
                                + StringTable.Get(1190942831);
                        }
                        xml = xml + StringTable.Get(1190942756) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO + StringTable.Get(1190943171);
                    }
                    else if (item.COD_TIPO_OPERACION == StringTable.Get(1190941642))
                    {
                        // In the fourth branch, item.PRECIO takes the price position, with
                        // fragment 1190941635 before the tax total. The subtotal writes POR_IGV
                        // but not item.IGV, and the item ends with a fragment right after
                        // COD_MONEDA, so PRECIO_SIN_IMPUESTO is not written in this branch.
                        xml = xml + StringTable.Get(1190930521) + item.ITEM
                            + StringTable.Get(1190930473) + item.UNIDAD_MEDIDA
                            + StringTable.Get(1190930921) + item.CANTIDAD
                            + StringTable.Get(1190930808) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190930735) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.PRECIO
                            + StringTable.Get(1190941635) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.TOTAL_IMPUESTOS
                            + StringTable.Get(1190936432);
                        if (item.FLG_ICBPER > 0)
                        {
                            xml = xml + StringTable.Get(1190932273) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPORTE_BP
                                + StringTable.Get(1190931660) + item.UNIDAD_MEDIDA
                                + StringTable.Get(1190928055) + Convert.ToDecimal(item.CANTIDAD).ToString(StringTable.Get(1190931590))
                                + StringTable.Get(1190931581) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPUESTO_BP
                                + StringTable.Get(1190931464);
                        }
                        xml = xml + StringTable.Get(1190929118) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190929047) + comprobante.COD_MONEDA
                            + StringTable.Get(1190940843) + comprobante.POR_IGV
                            + StringTable.Get(1190929227) + item.COD_TIPO_OPERACION
                            + StringTable.Get(1190941098);
                        if (item.ISC > 0m)
                        {
                            xml = xml + StringTable.Get(1190928772) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.BI_ISC
                                + StringTable.Get(1190928703) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.ISC
                                + StringTable.Get(1190930139) + item.POR_ISC
                                + StringTable.Get(1190930402) + item.COD_TIPO_OPERACION
                                + StringTable.Get(1190930205) + item.TIPO_ISC
                                + StringTable.Get(1190929598);
                        }
                        xml += StringTable.Get(1190929854);
                        xml = xml + StringTable.Get(1190929824) + item.DESCRIPCION + StringTable.Get(1190929772) + item.CODIGO + StringTable.Get(1190943487);
                        if (item.COD_SUNAT != string.Empty)
                        {
                            xml = xml + StringTable.Get(1190943411) + item.COD_SUNAT + StringTable.Get(1190943739);
                        }
                        for (int j = 0; j < item.adicional_detalle.Count; j++)
                        {
                            xml = xml + StringTable.Get(1190943654) + item.adicional_detalle[j].NOMBRE
                                + StringTable.Get(1190943580) + item.adicional_detalle[j].CODIGO
                                + StringTable.Get(1190942893) + item.adicional_detalle[j].VALOR
                                + StringTable.Get(1190942831);
                        }
                        xml = xml + StringTable.Get(1190942756) + comprobante.COD_MONEDA + StringTable.Get(1190942367);
                    }
                    else if (item.COD_TIPO_OPERACION == StringTable.Get(1190942276))
                    {
                        // The fifth branch has the same shape as the second, with
                        // PRECIO_SIN_IMPUESTO as both the price and the final amount. Only the
                        // fragments around POR_IGV in the subtotal, 1190942269 and 1190942521, set
                        // it apart.
                        xml = xml + StringTable.Get(1190930521) + item.ITEM
                            + StringTable.Get(1190930473) + item.UNIDAD_MEDIDA
                            + StringTable.Get(1190930921) + item.CANTIDAD
                            + StringTable.Get(1190930808) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190930735) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO
                            + StringTable.Get(1190943074) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.TOTAL_IMPUESTOS
                            + StringTable.Get(1190936432);
                        if (item.FLG_ICBPER > 0)
                        {
                            xml = xml + StringTable.Get(1190932273) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPORTE_BP
                                + StringTable.Get(1190931660) + item.UNIDAD_MEDIDA
                                + StringTable.Get(1190928055) + Convert.ToDecimal(item.CANTIDAD).ToString(StringTable.Get(1190931590))
                                + StringTable.Get(1190931581) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.IMPUESTO_BP
                                + StringTable.Get(1190931464);
                        }
                        xml = xml + StringTable.Get(1190929118) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IMPORTE
                            + StringTable.Get(1190929047) + comprobante.COD_MONEDA
                            + StringTable.Get(1190928055) + item.IGV
                            + StringTable.Get(1190942269) + comprobante.POR_IGV
                            + StringTable.Get(1190929227) + item.COD_TIPO_OPERACION
                            + StringTable.Get(1190942521);
                        if (item.ISC > 0m)
                        {
                            xml = xml + StringTable.Get(1190928772) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.BI_ISC
                                + StringTable.Get(1190928703) + comprobante.COD_MONEDA
                                + StringTable.Get(1190928055) + item.ISC
                                + StringTable.Get(1190930139) + item.POR_ISC
                                + StringTable.Get(1190930402) + item.COD_TIPO_OPERACION
                                + StringTable.Get(1190930205) + item.TIPO_ISC
                                + StringTable.Get(1190929598);
                        }
                        xml += StringTable.Get(1190929854);
                        xml = xml + StringTable.Get(1190929824) + item.DESCRIPCION + StringTable.Get(1190929772) + item.CODIGO + StringTable.Get(1190943487);
                        if (item.COD_SUNAT != string.Empty)
                        {
                            xml = xml + StringTable.Get(1190943411) + item.COD_SUNAT + StringTable.Get(1190943739);
                        }
                        for (int j = 0; j < item.adicional_detalle.Count; j++)
                        {
                            xml = xml + StringTable.Get(1190943654) + item.adicional_detalle[j].NOMBRE
                                + StringTable.Get(1190943580) + item.adicional_detalle[j].CODIGO
                                + StringTable.Get(1190942893) + item.adicional_detalle[j].VALOR
                                + StringTable.Get(1190942831);
                        }
                        // The final amount and fragment end the item, as in the first three
                        // branches.
                        xml = xml + StringTable.Get(1190942756) + comprobante.COD_MONEDA + StringTable.Get(1190928055) + item.PRECIO_SIN_IMPUESTO + StringTable.Get(1190943171);
                    }
                }

                // This fragment is appended after the last item, completing the string before it
                // is parsed.
                xml += StringTable.Get(1190941730);
                // LoadXml parses the complete string at once. A value containing markup characters
                // such as < or &, an unclosed element or an undeclared prefix throws an
                // XmlException here, which returns the error dictionary with nothing saved.
                xmlDocument.LoadXml(xml);
                // The path is plain concatenation with a StringTable suffix and no separator
                // added, so ruta must already end with one. For example, ruta C:\cpe\ and
                // nomArchivo F001-123 give C:\cpe\F001-123 plus the suffix, while ruta C:\cpe
                // would give C:\cpeF001-123. An existing file at that path is overwritten.
                xmlDocument.Save(ruta + nomArchivo + StringTable.Get(1190926996));
                // The success result has the same six keys as the error path, all empty except
                // mensaje_error_exception, which holds a fixed StringTable value. This method
                // leaves hash, xml_firmado and pdf_enviado empty.
                return new Dictionary<string, string>
                {
                    {
                        "mensaje_error",
                        string.Empty
                    },
                    {
                        "mensaje_error_exception",
                        StringTable.Get(1190942199)
                    },
                    {
                        "codigo_error",
                        string.Empty
                    },
                    {
                        "hash",
                        string.Empty
                    },
                    {
                        "xml_firmado",
                        string.Empty
                    },
                    {
                        "pdf_enviado",
                        string.Empty
                    }
                };
            }
            catch (Exception ex)
            {
                // Any exception from the try, whether from conversion, parsing or file I/O,
                // becomes this dictionary. Only mensaje_error_exception is filled, as "ERROR: "
                // plus the message, for example "ERROR: Root element is missing."; the exception
                // type and stack trace are not kept.
                return new Dictionary<string, string>()
    {
      {
        "mensaje_error",
        string.Empty
      },
      {
        "mensaje_error_exception",
        "ERROR: " + ex.Message
      },
      {
        "codigo_error",
        string.Empty
      },
      {
        "hash",
        string.Empty
      },
      {
        "xml_firmado",
        string.Empty
      },
      {
        "pdf_enviado",
        string.Empty
      }
    };
            }
            finally
            {
                // This runs after either return, so the thread goes back to the culture captured
                // at the start even when the build failed.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
