/*
 * Builds a debit note as a UBL 2.0 DebitNote XML file from a CPE object, writes it to disk, and
 * reports the outcome in a string dictionary. CPE_ND builds the whole document as one string in a
 * fixed order: header and parties, then optional payment, allowance and prepaid blocks, tax
 * subtotals, monetary totals, and finally one DebitNoteLine per detail line, with the line's
 * layout chosen by its operation code. The string is then parsed with XmlDocument and saved
 * indented, in UTF-8 with a byte order mark. Free text goes through EscaparXml, while amounts are
 * appended with ToString under the invariant culture, which the method sets on the current thread
 * and restores in finally. It can also write TOTAL_COBRAR back onto the CPE object it receives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text;
using System.Security;
using System.Globalization;
using System.Threading;

namespace CPE
{
    using CPE.Clases.CPE;

    public partial class CrearXML
    {
        /// <summary>
        /// Returns a new dictionary with the same six keys on success and on failure, so callers
        /// can read any key without checking that it exists. CODIGO is "0" after the file is
        /// written and "1" if any step throws, and on failure MENSAJE carries the exception
        /// message. A null comprobante, or a null detalle or adicional_detalle list, throws inside
        /// the try and comes back as CODIGO "1". ruta is joined directly to nomArchivo, so it must
        /// already end with a path separator.
        /// </summary>
        public Dictionary<string, string> CPE_ND(CPE comprobante, String nomArchivo, String ruta)
        {
            // Assigned in both the try and the catch, so it is always set when the method returns.
            Dictionary<string, string> rpta;
            // Captured before the try so that finally can put the same culture back on this
            // thread, whether the build succeeds or throws. Only the current thread's
            // CurrentCulture is changed. CurrentUICulture and other threads are left alone.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // i walks the detail lines. adi, k, l and j walk adicional_detalle inside the
                // different line branches. Only one branch runs for each line, so the k shared by
                // the code 17 and code 30 branches never holds a stale value.
                int i, j, k, l, adi;
                // Used only after the whole string is built. LoadXml parses it once and the parsed
                // tree is what gets saved, so nothing is written when the text is not well-formed.
                XmlDocument doc = new XmlDocument();
                string docInicio;

                // Fixed opening of the document: the declaration, the root DebitNote with its
                // namespace prefixes, an ExtensionContent that this method leaves empty, the
                // reference to the modified document, the signatory, and the supplier and customer
                // parties. NRO_DOCUMENTO_MODIFICA fills both ReferenceID and the BillingReference
                // ID. RAZON_SOCIAL_EMPRESA fills both the signatory name and the supplier
                // RegistrationName. The spaces after some closing tags are whitespace-only text
                // between elements, which XmlDocument drops on load because PreserveWhitespace is
                // false by default.
                docInicio = "<?xml version=" + '\u0022' + "1.0" + '\u0022' + " encoding=" + '\u0022' + "utf-8" + '\u0022' + " standalone=" + '\u0022' + "no" + '\u0022' + "?>" +
                    "<DebitNote xmlns=" + '\u0022' + "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2" + '\u0022' + " xmlns:cac=" + '\u0022' + "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2" + '\u0022' + " xmlns:cbc=" + '\u0022' + "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2" + '\u0022' + " xmlns:ccts=" + '\u0022' + "urn:un:unece:uncefact:documentation:2" + '\u0022' + " xmlns:ds=" + '\u0022' + "http://www.w3.org/2000/09/xmldsig#" + '\u0022' + " xmlns:ext=" + '\u0022' + "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2" + '\u0022' + " xmlns:qdt=" + '\u0022' + "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2" + '\u0022' + " xmlns:sac=" + '\u0022' + "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1" + '\u0022' + " xmlns:udt=" + '\u0022' + "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2" + '\u0022' + " xmlns:xsi=" + '\u0022' + "http://www.w3.org/2001/XMLSchema-instance" + '\u0022' + ">" +
                        "<ext:UBLExtensions>" +
                            "<ext:UBLExtension>" +
                              "<ext:ExtensionContent>" +
                              "</ext:ExtensionContent>" +
                            "</ext:UBLExtension>" +
                        "</ext:UBLExtensions>" +
                        "<cbc:UBLVersionID>2.0</cbc:UBLVersionID>" +
                        "<cbc:CustomizationID>1.0</cbc:CustomizationID>" +
                        "<cbc:ID>" + EscaparXml(comprobante.NRO_COMPROBANTE) + "</cbc:ID>" +
                        "<cbc:IssueDate>" + EscaparXml(comprobante.FECHA_DOCUMENTO) + "</cbc:IssueDate>" +
                        "<cbc:DocumentCurrencyCode listAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " listName=" + '\u0022' + "Currency" + '\u0022' + " listID=" + '\u0022' + "ISO 4217 Alpha" + '\u0022' + ">" + EscaparXml(comprobante.COD_MONEDA) + "</cbc:DocumentCurrencyCode>" +
                        "<cac:DiscrepancyResponse>" +
                            "<cbc:ReferenceID>" + EscaparXml(comprobante.NRO_DOCUMENTO_MODIFICA) + "</cbc:ReferenceID>" +
                            "<cbc:ResponseCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Nota de debito" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo10" + '\u0022' + ">" + EscaparXml(comprobante.COD_TIPO_MOTIVO) + "</cbc:ResponseCode>" +
                            "<cbc:Description>" + EscaparXml(comprobante.DESCRIPCION_MOTIVO) + "</cbc:Description>" +
                        "</cac:DiscrepancyResponse>" +
                        "<cac:BillingReference>" +
                            "<cac:InvoiceDocumentReference>" +
                                "<cbc:ID>" + EscaparXml(comprobante.NRO_DOCUMENTO_MODIFICA) + "</cbc:ID>" +
                                "<cbc:DocumentTypeCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Tipo de Documento" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01" + '\u0022' + ">" + EscaparXml(comprobante.TIPO_COMPROBANTE_MODIFICA) + "</cbc:DocumentTypeCode>" +
                            "</cac:InvoiceDocumentReference>" +
                        "</cac:BillingReference>" +
                        "<cac:Signature>" +
                            "<cbc:ID>IDSignSP</cbc:ID>" +
                            "<cac:SignatoryParty>" +
                                "<cac:PartyIdentification>" +
                                    "<cbc:ID>" + EscaparXml(comprobante.NRO_DOCUMENTO_EMPRESA) + "</cbc:ID>" +
                                "</cac:PartyIdentification>" +
                                "<cac:PartyName>" +
                                    "<cbc:Name>" + EscaparXml(comprobante.RAZON_SOCIAL_EMPRESA) + "</cbc:Name>" +
                                "</cac:PartyName>" +
                            "</cac:SignatoryParty>" +
                            "<cac:DigitalSignatureAttachment>" +
                                "<cac:ExternalReference>" +
                                    "<cbc:URI>#SignatureSP</cbc:URI>" +
                                "</cac:ExternalReference>" +
                            "</cac:DigitalSignatureAttachment>" +
                        "</cac:Signature>" +
                        "<cac:AccountingSupplierParty> " +
                            "<cac:Party> " +
                                "<cac:PartyIdentification> " +
                                    "<cbc:ID schemeID=" + '\u0022' + EscaparXml(comprobante.TIPO_DOCUMENTO_EMPRESA) + '\u0022' + " schemeName=" + '\u0022' + "Documento de Identidad" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " schemeURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06" + '\u0022' + ">" + EscaparXml(comprobante.NRO_DOCUMENTO_EMPRESA) + "</cbc:ID>" +
                                "</cac:PartyIdentification>" +
                                "<cac:PartyName>" +
                                    "<cbc:Name>" + EscaparXml(comprobante.NOMBRE_COMERCIAL_EMPRESA) + "</cbc:Name> " +
                                "</cac:PartyName> " +
                                "<cac:PartyLegalEntity> " +
                                    "<cbc:RegistrationName>" + EscaparXml(comprobante.RAZON_SOCIAL_EMPRESA) + "</cbc:RegistrationName> " +
                                "</cac:PartyLegalEntity> " +
                            "</cac:Party> " +
                        "</cac:AccountingSupplierParty>" +
                        "<cac:AccountingCustomerParty> " +
                            "<cac:Party> " +
                                "<cac:PartyIdentification> " +
                                    "<cbc:ID schemeID=" + '\u0022' + EscaparXml(comprobante.TIPO_DOCUMENTO_CLIENTE) + '\u0022' + " schemeName=" + '\u0022' + "Documento de Identidad" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " schemeURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06" + '\u0022' + ">" + EscaparXml(comprobante.NRO_DOCUMENTO_CLIENTE) + "</cbc:ID> " +
                                "</cac:PartyIdentification> " +
                                "<cac:PartyLegalEntity> " +
                                    "<cbc:RegistrationName>" + EscaparXml(comprobante.RAZON_SOCIAL_CLIENTE) + "</cbc:RegistrationName> " +
                                "</cac:PartyLegalEntity>" +
                            "</cac:Party>" +
                        "</cac:AccountingCustomerParty>";

                // Withholding terms are added only for a strictly positive total; the percentage
                // and amount use default ToString, which follows the invariant culture set above.
                if (comprobante.TOTAL_DETRACCIONES > 0)
                {
                    // PaymentPercent and Amount are appended raw, while the code and currency go
                    // through EscaparXml. The optional blocks come after the customer party, and
                    // their order (payment terms, then allowance, then prepaid payment) is set
                    // only by the order of these if statements.
                    docInicio = docInicio +
                        "<cac:PaymentTerms>" +
                            "<cbc:ID>Detraccion</cbc:ID>" +
                            "<cbc:PaymentMeansID>" + EscaparXml(comprobante.CODIGO_DETRACCION) + "</cbc:PaymentMeansID>" +
                            "<cbc:PaymentPercent>" + comprobante.POR_DETRACCION.ToString() + "</cbc:PaymentPercent>" +
                            "<cbc:Amount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_DETRACCIONES.ToString() + "</cbc:Amount>" +
                        "</cac:PaymentTerms>";
                }

                // A discount is written as an allowance with ChargeIndicator false and a constant
                // reason code. A zero or negative TOTAL_DESCUENTO leaves the element out entirely.
                // For example, TOTAL_DESCUENTO 10.5 produces an Amount of 10.5, tagged with the
                // COD_MONEDA currency.
                if (comprobante.TOTAL_DESCUENTO > 0)
                {
                    docInicio = docInicio +
                    "<cac:AllowanceCharge>" +
                        "<cbc:ChargeIndicator>false</cbc:ChargeIndicator>" +
                        "<cbc:AllowanceChargeReasonCode>03</cbc:AllowanceChargeReasonCode>" +
                        "<cbc:Amount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_DESCUENTO.ToString() + "</cbc:Amount> " +
                    "</cac:AllowanceCharge>";
                }


                // This is an exact match on 1, so any other flag value, 2 included, counts as no
                // advance. The same test reappears in the monetary totals, where it decides
                // whether PrepaidAmount is written and whether TOTAL_COBRAR gets a default. The
                // two tests have to be changed together, or the PrepaidPayment block and the
                // totals will disagree.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    docInicio = docInicio +
                        "<cac:PrepaidPayment>" +
                            "<cbc:ID schemeID=" + '\u0022' + "Documento que anticipa" + '\u0022' + ">" + EscaparXml(comprobante.NRO_COMPROBANTE_REF_ANT) + "</cbc:ID>" +
                            "<cbc:PaidAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.MONTO_REGU_ANTICIPO.ToString() + "</cbc:PaidAmount>" +
                        "</cac:PrepaidPayment>";
                }

                //Impuestos, Totales y Subtotales
                docInicio = docInicio +
                    "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_IGV.ToString() + "</cbc:TaxAmount>";
                // The TaxTotal just opened holds TOTAL_IGV as its TaxAmount, whatever subtotals
                // follow. This document-level ICBPER subtotal has a TaxAmount but no
                // TaxableAmount, unlike the line-level ICBPER subtotals further down. It comes
                // first among the subtotals only because of where this block sits.
                if (comprobante.ICBP > 0)
                {
                    docInicio = docInicio +
                        //subtotal ICBPER
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.ICBP.ToString() + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">7152</cbc:ID>" +
                                    "<cbc:Name>ICBPER</cbc:Name>" +
                                    "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }
                // The IGV and export subtotals are exclusive. When TOTAL_EXPORTACION is exactly 0
                // only the IGV subtotal appears, and when it is positive only the export subtotal
                // appears. A negative TOTAL_EXPORTACION produces neither. When every total is zero
                // the note still gets this IGV subtotal, showing TOTAL_GRAVADAS and TOTAL_IGV as
                // whatever zero those fields hold.
                if (comprobante.TOTAL_EXPORTACION == 0)
                {
                    docInicio = docInicio +
                        //subtotal gravadas
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_GRAVADAS.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_IGV.ToString() + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">1000</cbc:ID>" +
                                    "<cbc:Name>IGV</cbc:Name>" +
                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Written only for a positive TOTAL_ISC. The same field fills both TaxableAmount
                // and TaxAmount, so a TOTAL_ISC of 5.40 shows 5.40 in both.
                if (comprobante.TOTAL_ISC > 0)
                {
                    docInicio = docInicio +
                        //subtotal isc
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_ISC.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_ISC.ToString() + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">2000</cbc:ID>" +
                                    "<cbc:Name>ISC</cbc:Name>" +
                                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // The export, free, exempt and unaffected subtotals each put their own total into
                // TaxableAmount and write a literal 0.00 TaxAmount. None of them reads a tax
                // figure from the CPE object.
                if (comprobante.TOTAL_EXPORTACION > 0)
                {
                    docInicio = docInicio +
                        //subtotal exportacion
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_EXPORTACION.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9995</cbc:ID>" +
                                    "<cbc:Name>EXP</cbc:Name>" +
                                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Free-of-charge total. It sits after export and before exempt, a position fixed
                // only by statement order. LoadXml never checks that order against the schema.
                if (comprobante.TOTAL_GRATUITAS > 0)
                {
                    docInicio = docInicio +
                        //subtotal gratuitas
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_GRATUITAS.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9996</cbc:ID>" +
                                    "<cbc:Name>GRA</cbc:Name>" +
                                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Unlike the export, free and unaffected subtotals, this exempt subtotal uses
                // TaxTypeCode VAT instead of FRE.
                if (comprobante.TOTAL_EXONERADAS > 0)
                {
                    docInicio = docInicio +
                        //subtotal exonerada
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_EXONERADAS.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9997</cbc:ID>" +
                                    "<cbc:Name>EXO</cbc:Name>" +
                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Its scheme ID, name and type code are the same ones written inside the main
                // subtotal of code 30 lines. A change to one should be repeated in the other so
                // the note stays consistent.
                if (comprobante.TOTAL_INAFECTA > 0)
                {
                    docInicio = docInicio +
                        //subtotal inafecta
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_INAFECTA.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9998</cbc:ID>" +
                                    "<cbc:Name>INA</cbc:Name>" +
                                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Like the ISC subtotal, this uses a single field, TOTAL_OTR_IMP, as both base and
                // tax. It is the last subtotal before TaxTotal closes.
                if (comprobante.TOTAL_OTR_IMP > 0)
                {
                    docInicio = docInicio +
                        //subtotal otros impuestos
                        "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_OTR_IMP.ToString() + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_OTR_IMP.ToString() + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                                "<cac:TaxScheme>" +
                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9999</cbc:ID>" +
                                    "<cbc:Name>OTR</cbc:Name>" +
                                    "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>" +
                                "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";
                }

                // Closes the document-level TaxTotal and opens the monetary totals with the two
                // figures written on every note: SUB_TOTAL as LineExtensionAmount and TOTAL as
                // TaxInclusiveAmount. Everything appended since the TaxTotal opening tag is one
                // element, so a new subtotal must be appended before this statement.
                docInicio = docInicio +
                    "</cac:TaxTotal>" +
                    "<cac:RequestedMonetaryTotal>" +
                        "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.SUB_TOTAL.ToString() + "</cbc:LineExtensionAmount>" +
                        "<cbc:TaxInclusiveAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL.ToString() + "</cbc:TaxInclusiveAmount>";


                // A positive perception total becomes ChargeTotalAmount. It lands between
                // TaxInclusiveAmount and the prepaid or payable amounts only because of where this
                // statement sits.
                if (comprobante.TOTAL_PERCEPCIONES > 0)
                {
                    docInicio = docInicio +
                        "<cbc:ChargeTotalAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_PERCEPCIONES.ToString() + "</cbc:ChargeTotalAmount>";
                }

                // With an advance, PrepaidAmount repeats MONTO_REGU_ANTICIPO from the
                // PrepaidPayment block above. PayableAmount is TOTAL_COBRAR exactly as given, even
                // when it is 0, because this path applies no default.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    docInicio = docInicio +
                        "<cbc:PrepaidAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.MONTO_REGU_ANTICIPO.ToString() + "</cbc:PrepaidAmount>" +
                        "<cbc:PayableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_COBRAR.ToString() + "</cbc:PayableAmount>";
                }
                else
                {
                    // Without an advance, a TOTAL_COBRAR of 0 is replaced by TOTAL on the caller's
                    // own object, so the change persists after the method returns. For example,
                    // TOTAL 118.00 with TOTAL_COBRAR 0 gives PayableAmount 118.00, and
                    // comprobante.TOTAL_COBRAR reads 118.00 afterwards. Any non-zero value,
                    // negative ones included, is written unchanged.
                    if (comprobante.TOTAL_COBRAR == 0) { comprobante.TOTAL_COBRAR = comprobante.TOTAL; }
                    docInicio = docInicio +
                        "<cbc:PayableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.TOTAL_COBRAR.ToString() + "</cbc:PayableAmount>";
                }

                // PayableAmount is the last element in either branch, so this closing tag always
                // follows it.
                docInicio = docInicio +
                    "</cac:RequestedMonetaryTotal>";

                // Each detail line becomes at most one DebitNoteLine, written in list order, and
                // an empty list yields a note with no lines. The code comparison is an exact
                // string match. A line whose COD_TIPO_OPERACION matches none of the five tested
                // codes adds nothing and raises no error, even when the code differs only by
                // spaces.
                for (i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    //DETALLES GRAVADO
                    if (comprobante.detalle[i].COD_TIPO_OPERACION == "10")
                    {
                        // Only this branch takes the price type code from the data
                        // (PRECIO_TIPO_CODIGO) and writes the line's own IGV as the line TaxTotal
                        // amount. The other branches hard-code the price type and write 0.00. The
                        // line ID is ITEM.ToString(), appended without EscaparXml.
                        docInicio = docInicio +
                        "<cac:DebitNoteLine>" +
                            "<cbc:ID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:ID>" +
                            "<cbc:DebitedQuantity unitCodeListID=" + '\u0022' + "UN/ECE rec 20" + '\u0022' + " unitCodeListAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + comprobante.detalle[i].CANTIDAD.ToString() + "</cbc:DebitedQuantity>" +
                            "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:LineExtensionAmount>" +
                            "<cac:PricingReference>" +
                                "<cac:AlternativeConditionPrice>" +
                                "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                "<cbc:PriceTypeCode listName=" + '\u0022' + "SUNAT:Indicador de Tipo de Precio" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].PRECIO_TIPO_CODIGO) + "</cbc:PriceTypeCode>" +
                                "</cac:AlternativeConditionPrice>" +
                            "</cac:PricingReference>" +
                                    "<cac:TaxTotal>" +
                                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IGV.ToString() + "</cbc:TaxAmount>";
                        // When FLG_ICBPER is positive, an extra subtotal built from IMPORTE_BP and
                        // IMPUESTO_BP goes in ahead of the IGV subtotal. Its BaseUnitMeasure uses
                        // format N0 under the invariant culture, which rounds to whole units and
                        // adds comma group separators: a CANTIDAD of 3 gives 3, and 1500 gives
                        // 1,500. IMPUESTO_BP is not added to the line TaxAmount written just
                        // above.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE_BP.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:BaseUnitMeasure unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("N0") + "</cbc:BaseUnitMeasure>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPUESTO_BP.ToString() + "</cbc:TaxAmount>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // POR_IGV comes from the header, so every code 10 line shows the same
                        // percentage. TaxExemptionReasonCode is appended without EscaparXml, but
                        // in this branch it can only be the literal 10 the condition matched.
                        // TaxTotal closes here because this branch never adds an ISC subtotal, and
                        // the Item element opens right after.
                        docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IGV.ToString() + "</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:Percent>" + comprobante.POR_IGV.ToString() + "</cbc:Percent>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">1000</cbc:ID>" +
                                                    "<cbc:Name>IGV</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>" +
                                    "</cac:TaxTotal>" +
                                "<cac:Item>" +
                                    "<cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>" +
                                    "<cac:SellersItemIdentification>" +
                                        "<cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID>" +
                                    "</cac:SellersItemIdentification>";
                        // The classification block is skipped only when COD_SUNAT equals
                        // string.Empty. null is not equal to string.Empty, so a null code still
                        // enters the block and is handed to EscaparXml. This test is repeated in
                        // all five branches and the copies should stay alike.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            docInicio = docInicio +
                                    "<cac:CommodityClassification>" +
                                        "<cbc:ItemClassificationCode listID=" + '\u0022' + "UNSPSC" + '\u0022' + " listAgencyName=" + '\u0022' + "GS1 US" + '\u0022' + " listName=" + '\u0022' + "Item Classification" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode>" +
                                    "</cac:CommodityClassification>";
                        }
                        // Writes one AdditionalItemProperty per entry in adicional_detalle, in
                        // list order, inside Item after the classification. An empty list writes
                        // none. The list itself must exist, or the Count access throws and the
                        // whole note fails with CODIGO 1.
                        for (adi = 0; adi <= comprobante.detalle[i].adicional_detalle.Count - 1; adi++)
                        {
                            docInicio = docInicio +
                                    "<cac:AdditionalItemProperty>" +
                                        "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[adi].NOMBRE) + "</cbc:Name>" +
                                        "<cbc:NameCode listName=" + '\u0022' + "Propiedad del item" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].adicional_detalle[adi].CODIGO) + "</cbc:NameCode>" +
                                        "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[adi].VALOR) + "</cbc:Value>" +
                                    "</cac:AdditionalItemProperty>";
                        }
                        // Closes Item and ends the line with PRECIO as the unit price, the same
                        // value this branch used in PricingReference.
                        docInicio = docInicio +
                                "</cac:Item>" +
                                "<cac:Price>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                "</cac:Price>" +
                            "</cac:DebitNoteLine>";
                    }
                    //DETALLES ISC
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "17")
                    {
                        // The ISC branch differs from code 10 in its reference price, which is
                        // PRECIO_SIN_IMPUESTO with a fixed price type 02. Its line TaxTotal amount
                        // is also a literal 0.00, even when an ISC subtotal with a real amount
                        // follows.
                        docInicio = docInicio +
                        "<cac:DebitNoteLine>" +
                            "<cbc:ID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:ID>" +
                            "<cbc:DebitedQuantity unitCodeListID=" + '\u0022' + "UN/ECE rec 20" + '\u0022' + " unitCodeListAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + comprobante.detalle[i].CANTIDAD.ToString() + "</cbc:DebitedQuantity>" +
                            "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:LineExtensionAmount>" +
                            "<cac:PricingReference>" +
                                "<cac:AlternativeConditionPrice>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO_SIN_IMPUESTO.ToString() + "</cbc:PriceAmount>" +
                                    "<cbc:PriceTypeCode listName=" + '\u0022' + "SUNAT:Indicador de Tipo de Precio" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16" + '\u0022' + ">02</cbc:PriceTypeCode>" +
                                "</cac:AlternativeConditionPrice>" +
                            "</cac:PricingReference>" +
                                    "<cac:TaxTotal>" +
                                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>";
                        // Same ICBPER subtotal as in the other branches. It comes first inside the
                        // line TaxTotal so that it precedes the IGV and ISC subtotals.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE_BP.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:BaseUnitMeasure unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("N0") + "</cbc:BaseUnitMeasure>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPUESTO_BP.ToString() + "</cbc:TaxAmount>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // Every code 17 line gets an IGV-scheme subtotal, with IMPORTE as the
                        // base, a literal 0.00 tax and no Percent element.
                        docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">1000</cbc:ID>" +
                                                    "<cbc:Name>IGV</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        // Added only for a positive line ISC. Unlike the IGV subtotal, it carries
                        // its own POR_ISC percentage and TIPO_ISC as TierRange, and uses BI_ISC
                        // instead of IMPORTE as the base. For example, ISC 0 omits it, while ISC
                        // 2.50 writes it with the BI_ISC base. It must stay ahead of the TaxTotal
                        // closing tag appended next.
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].BI_ISC.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].ISC.ToString() + "</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:Percent>" + comprobante.detalle[i].POR_ISC.ToString() + "</cbc:Percent>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cbc:TierRange>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRange>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">2000</cbc:ID>" +
                                                    "<cbc:Name>ISC</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // In this branch TaxTotal closes only here, after the optional ISC
                        // subtotal, because that subtotal has to sit inside it. The Item opening
                        // that follows has the same structure as in the other branches.
                        docInicio = docInicio +
                                    "</cac:TaxTotal>" +
                                "<cac:Item>" +
                                    "<cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>" +
                                    "<cac:SellersItemIdentification>" +
                                        "<cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID>" +
                                    "</cac:SellersItemIdentification>";
                        // Same empty-string test on COD_SUNAT as in the code 10 branch.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            docInicio = docInicio +
                                    "<cac:CommodityClassification>" +
                                        "<cbc:ItemClassificationCode listID=" + '\u0022' + "UNSPSC" + '\u0022' + " listAgencyName=" + '\u0022' + "GS1 US" + '\u0022' + " listName=" + '\u0022' + "Item Classification" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode>" +
                                    "</cac:CommodityClassification>";
                        }
                        // Same additional-property loop as in the other branches. Here it uses k,
                        // which the code 30 branch also uses, and that causes no conflict because
                        // the branches are exclusive.
                        for (k = 0; k <= comprobante.detalle[i].adicional_detalle.Count - 1; k++)
                        {
                            docInicio = docInicio +
                                    "<cac:AdditionalItemProperty>" +
                                        "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].NOMBRE) + "</cbc:Name>" +
                                        "<cbc:NameCode listName=" + '\u0022' + "Propiedad del item" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].CODIGO) + "</cbc:NameCode>" +
                                        "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].VALOR) + "</cbc:Value>" +
                                    "</cac:AdditionalItemProperty>";
                        }
                        // Unlike the reference price above, which is PRECIO_SIN_IMPUESTO, the
                        // final Price of a code 17 line is PRECIO.
                        docInicio = docInicio +
                                "</cac:Item>" +
                                "<cac:Price>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                "</cac:Price>" +
                            "</cac:DebitNoteLine>";
                    }
                    //DETALLES EXPORTACION
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "20")
                    {
                        // Export lines follow the code 17 layout but use PRECIO for the reference
                        // price, still with the fixed price type 02, and start their line TaxTotal
                        // at 0.00.
                        docInicio = docInicio +
                        "<cac:DebitNoteLine>" +
                            "<cbc:ID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:ID>" +
                            "<cbc:DebitedQuantity unitCodeListID=" + '\u0022' + "UN/ECE rec 20" + '\u0022' + " unitCodeListAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + comprobante.detalle[i].CANTIDAD.ToString() + "</cbc:DebitedQuantity>" +
                            "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:LineExtensionAmount>" +
                            "<cac:PricingReference>" +
                                "<cac:AlternativeConditionPrice>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                    "<cbc:PriceTypeCode listName=" + '\u0022' + "SUNAT:Indicador de Tipo de Precio" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16" + '\u0022' + ">02</cbc:PriceTypeCode>" +
                                "</cac:AlternativeConditionPrice>" +
                            "</cac:PricingReference>" +
                                    "<cac:TaxTotal>" +
                                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>";
                        // The ICBPER subtotal appears here on the same condition as in the other
                        // branches, so a positive FLG_ICBPER on an export line still adds
                        // IMPUESTO_BP figures.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE_BP.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:BaseUnitMeasure unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("N0") + "</cbc:BaseUnitMeasure>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPUESTO_BP.ToString() + "</cbc:TaxAmount>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // The main subtotal uses the IGV scheme with IMPORTE as the base and a
                        // literal 0.00 tax. The document-level export subtotal instead uses its
                        // own scheme.
                        docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">1000</cbc:ID>" +
                                                    "<cbc:Name>IGV</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        // The optional ISC subtotal is the same as in the code 17 branch: BI_ISC
                        // base, ISC amount, POR_ISC percent and TIPO_ISC tier, written only when
                        // ISC is positive.
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].BI_ISC.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].ISC.ToString() + "</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:Percent>" + comprobante.detalle[i].POR_ISC.ToString() + "</cbc:Percent>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cbc:TierRange>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRange>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">2000</cbc:ID>" +
                                                    "<cbc:Name>ISC</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // Closes TaxTotal after the optional ISC subtotal and opens Item with the
                        // description and seller code, both passed through EscaparXml.
                        docInicio = docInicio +
                                    "</cac:TaxTotal>" +
                                "<cac:Item>" +
                                    "<cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>" +
                                    "<cac:SellersItemIdentification>" +
                                        "<cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID>" +
                                    "</cac:SellersItemIdentification>";
                        // Same COD_SUNAT test as in the other branches: only an exact empty string
                        // skips the classification.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            docInicio = docInicio +
                                    "<cac:CommodityClassification>" +
                                        "<cbc:ItemClassificationCode listID=" + '\u0022' + "UNSPSC" + '\u0022' + " listAgencyName=" + '\u0022' + "GS1 US" + '\u0022' + " listName=" + '\u0022' + "Item Classification" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode>" +
                                    "</cac:CommodityClassification>";
                        }
                        // Additional properties use counter l. An empty adicional_detalle writes
                        // nothing.
                        for (l = 0; l <= comprobante.detalle[i].adicional_detalle.Count - 1; l++)
                        {
                            docInicio = docInicio +
                                    "<cac:AdditionalItemProperty>" +
                                        "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[l].NOMBRE) + "</cbc:Name>" +
                                        "<cbc:NameCode listName=" + '\u0022' + "Propiedad del item" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].adicional_detalle[l].CODIGO) + "</cbc:NameCode>" +
                                        "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[l].VALOR) + "</cbc:Value>" +
                                    "</cac:AdditionalItemProperty>";
                        }
                        // An export line ends with PRECIO as its Price, matching its reference
                        // price.
                        docInicio = docInicio +
                                "</cac:Item>" +
                                "<cac:Price>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                "</cac:Price>" +
                            "</cac:DebitNoteLine>";
                    }
                    //DETALLES GRATUITAS
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "21")
                    {
                        // Free lines report PRECIO in PricingReference under price type 02, but
                        // their final Price is a literal 0.00. That difference is how a free line
                        // is told apart in the output.
                        docInicio = docInicio +
                        "<cac:DebitNoteLine>" +
                            "<cbc:ID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:ID>" +
                            "<cbc:DebitedQuantity unitCodeListID=" + '\u0022' + "UN/ECE rec 20" + '\u0022' + " unitCodeListAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + comprobante.detalle[i].CANTIDAD.ToString() + "</cbc:DebitedQuantity>" +
                            "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:LineExtensionAmount>" +
                            "<cac:PricingReference>" +
                                "<cac:AlternativeConditionPrice>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                    "<cbc:PriceTypeCode listName=" + '\u0022' + "SUNAT:Indicador de Tipo de Precio" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16" + '\u0022' + ">02</cbc:PriceTypeCode>" +
                                "</cac:AlternativeConditionPrice>" +
                            "</cac:PricingReference>" +
                                    "<cac:TaxTotal>" +
                                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>";
                        // ICBPER subtotal, on the same condition and in the same first position as
                        // in the other branches.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE_BP.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:BaseUnitMeasure unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("N0") + "</cbc:BaseUnitMeasure>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPUESTO_BP.ToString() + "</cbc:TaxAmount>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // IGV-scheme subtotal with IMPORTE as the base and 0.00 tax. It is the
                        // same element as in the code 17 and 20 branches, apart from the reason
                        // code this branch matched.
                        docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">1000</cbc:ID>" +
                                                    "<cbc:Name>IGV</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        // Optional ISC subtotal, added only when the line ISC is positive. It is
                        // identical in shape to the code 17 and 20 copies.
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].BI_ISC.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].ISC.ToString() + "</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:Percent>" + comprobante.detalle[i].POR_ISC.ToString() + "</cbc:Percent>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cbc:TierRange>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRange>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">2000</cbc:ID>" +
                                                    "<cbc:Name>ISC</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // Closes TaxTotal and opens Item for the free line.
                        docInicio = docInicio +
                                    "</cac:TaxTotal>" +
                                "<cac:Item>" +
                                    "<cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>" +
                                    "<cac:SellersItemIdentification>" +
                                        "<cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID>" +
                                    "</cac:SellersItemIdentification>";
                        // Same COD_SUNAT test, and the block is the same as in the other branches.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            docInicio = docInicio +
                                    "<cac:CommodityClassification>" +
                                        "<cbc:ItemClassificationCode listID=" + '\u0022' + "UNSPSC" + '\u0022' + " listAgencyName=" + '\u0022' + "GS1 US" + '\u0022' + " listName=" + '\u0022' + "Item Classification" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode>" +
                                    "</cac:CommodityClassification>";
                        }
                        // Additional properties use counter j in this branch. Their order follows
                        // the list.
                        for (j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            docInicio = docInicio +
                                    "<cac:AdditionalItemProperty>" +
                                        "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + "</cbc:Name>" +
                                        "<cbc:NameCode listName=" + '\u0022' + "Propiedad del item" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].CODIGO) + "</cbc:NameCode>" +
                                        "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].VALOR) + "</cbc:Value>" +
                                    "</cac:AdditionalItemProperty>";
                        }
                        // This is the only branch whose Price ignores PRECIO, so a free line
                        // always shows 0.00 here whatever the detail holds.
                        docInicio = docInicio +
                                "</cac:Item>" +
                                "<cac:Price>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:PriceAmount>" +
                                "</cac:Price>" +
                            "</cac:DebitNoteLine>";
                    }
                    //DETALLES INAFECTAS
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "30")
                    {
                        // Unaffected lines use the fixed price type 01, where codes 17, 20 and 21
                        // use 02. Their line TaxTotal also starts at 0.00.
                        docInicio = docInicio +
                        "<cac:DebitNoteLine>" +
                            "<cbc:ID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:ID>" +
                            "<cbc:DebitedQuantity unitCodeListID=" + '\u0022' + "UN/ECE rec 20" + '\u0022' + " unitCodeListAgencyName=" + '\u0022' + "United Nations Economic Commission for Europe" + '\u0022' + " unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + comprobante.detalle[i].CANTIDAD.ToString() + "</cbc:DebitedQuantity>" +
                            "<cbc:LineExtensionAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:LineExtensionAmount>" +
                            "<cac:PricingReference>" +
                                "<cac:AlternativeConditionPrice>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                    "<cbc:PriceTypeCode listName=" + '\u0022' + "SUNAT:Indicador de Tipo de Precio" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16" + '\u0022' + ">01</cbc:PriceTypeCode>" +
                                "</cac:AlternativeConditionPrice>" +
                            "</cac:PricingReference>" +
                                    "<cac:TaxTotal>" +
                                        "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>";
                        // ICBPER subtotal, on the same condition as in the other branches.
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE_BP.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:BaseUnitMeasure unitCode=" + '\u0022' + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + '\u0022' + ">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("N0") + "</cbc:BaseUnitMeasure>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPUESTO_BP.ToString() + "</cbc:TaxAmount>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // This is the only branch whose main subtotal uses the 9998 INA FRE scheme
                        // instead of the IGV scheme. It matches the document-level unaffected
                        // subtotal written when TOTAL_INAFECTA is positive.
                        docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].IMPORTE.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">0.00</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">9998</cbc:ID>" +
                                                    "<cbc:Name>INA</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        // Optional ISC subtotal, on the same positive-ISC condition and with the
                        // same content as in the code 17, 20 and 21 branches.
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            docInicio = docInicio +
                                        "<cac:TaxSubtotal>" +
                                            "<cbc:TaxableAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].BI_ISC.ToString() + "</cbc:TaxableAmount>" +
                                            "<cbc:TaxAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].ISC.ToString() + "</cbc:TaxAmount>" +
                                            "<cac:TaxCategory>" +
                                                "<cbc:Percent>" + comprobante.detalle[i].POR_ISC.ToString() + "</cbc:Percent>" +
                                                "<cbc:TaxExemptionReasonCode listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listName=" + '\u0022' + "Afectacion del IGV" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07" + '\u0022' + ">" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                                                "<cbc:TierRange>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRange>" +
                                                "<cac:TaxScheme>" +
                                                    "<cbc:ID schemeID=" + '\u0022' + "UN/ECE 5153" + '\u0022' + " schemeName=" + '\u0022' + "Codigo de tributos" + '\u0022' + " schemeAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + ">2000</cbc:ID>" +
                                                    "<cbc:Name>ISC</cbc:Name>" +
                                                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                                                "</cac:TaxScheme>" +
                                            "</cac:TaxCategory>" +
                                        "</cac:TaxSubtotal>";
                        }
                        // Closes TaxTotal after the optional ISC subtotal and opens Item.
                        docInicio = docInicio +
                                    "</cac:TaxTotal>" +
                                "<cac:Item>" +
                                    "<cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>" +
                                    "<cac:SellersItemIdentification>" +
                                        "<cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID>" +
                                    "</cac:SellersItemIdentification>";
                        // Same COD_SUNAT test as in the other branches.
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            docInicio = docInicio +
                                    "<cac:CommodityClassification>" +
                                        "<cbc:ItemClassificationCode listID=" + '\u0022' + "UNSPSC" + '\u0022' + " listAgencyName=" + '\u0022' + "GS1 US" + '\u0022' + " listName=" + '\u0022' + "Item Classification" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode>" +
                                    "</cac:CommodityClassification>";
                        }
                        // Reuses k for the additional properties. It is reset to 0 here, so
                        // nothing carries over from another line.
                        for (k = 0; k <= comprobante.detalle[i].adicional_detalle.Count - 1; k++)
                        {
                            docInicio = docInicio +
                                    "<cac:AdditionalItemProperty>" +
                                        "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].NOMBRE) + "</cbc:Name>" +
                                        "<cbc:NameCode listName=" + '\u0022' + "Propiedad del item" + '\u0022' + " listAgencyName=" + '\u0022' + "PE:SUNAT" + '\u0022' + " listURI=" + '\u0022' + "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55" + '\u0022' + ">" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].CODIGO) + "</cbc:NameCode>" +
                                        "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].VALOR) + "</cbc:Value>" +
                                    "</cac:AdditionalItemProperty>";
                        }
                        // An unaffected line ends with PRECIO as its Price.
                        docInicio = docInicio +
                                "</cac:Item>" +
                                "<cac:Price>" +
                                    "<cbc:PriceAmount currencyID=" + '\u0022' + EscaparXml(comprobante.COD_MONEDA) + '\u0022' + ">" + comprobante.detalle[i].PRECIO.ToString() + "</cbc:PriceAmount>" +
                                "</cac:Price>" +
                            "</cac:DebitNoteLine>";
                    }
                }

                // Closing the root after the loop completes the single string. Any element a
                // branch leaves open makes LoadXml throw below.
                docInicio = docInicio +
                        "</DebitNote>";

                // LoadXml checks only that the text is well-formed, not that it matches the UBL
                // schema, so elements in the wrong order still load and get saved. Malformed text
                // throws an XmlException here, which ends as CODIGO 1 with no file written.
                doc.LoadXml(docInicio);
                XmlWriterSettings settings = new XmlWriterSettings();
                // Passing true makes the writer put a UTF-8 byte order mark at the start of the
                // file.
                settings.Encoding = new UTF8Encoding(true);
                // Indent changes only the layout whitespace between elements. Element text is
                // written as parsed.
                settings.Indent = true;
                // The path is plain concatenation with an upper-case .XML extension: ruta "out/"
                // and nomArchivo "nota1" give "out/nota1.XML". XmlWriter.Create creates the file
                // or overwrites an existing one. A missing directory or a locked file throws and
                // is reported as CODIGO 1.
                using (XmlWriter writer = XmlWriter.Create(ruta + nomArchivo + ".XML", settings))
                {
                    // Save writes the parsed tree, declaration included, through the writer. The
                    // using block disposes the writer, so the file is flushed and closed before
                    // the success result is built.
                    doc.Save(writer);
                }

                // Reached only after the file is closed. The last four keys are empty both here
                // and on the error path, so the result depends only on CODIGO and MENSAJE.
                rpta = new Dictionary<string, string>();
                rpta.Add("CODIGO", "0");
                rpta.Add("MENSAJE", "Documento XML generado correctamente");
                rpta.Add("TICKET", string.Empty);
                rpta.Add("RUTA_PDF", string.Empty);
                rpta.Add("RUTA_XML", string.Empty);
                rpta.Add("PDF_BASE64", string.Empty);

            }
            catch (Exception ex)
            {
                // Built from scratch, so a failure at any step reports only the exception message
                // after a fixed prefix. This block does not delete a file the writer may already
                // have created.
                rpta = new Dictionary<string, string>();
                rpta.Add("CODIGO", "1");
                rpta.Add("MENSAJE", "Error al generar documento XML  -> " + ex.Message);
                rpta.Add("TICKET", string.Empty);
                rpta.Add("RUTA_PDF", string.Empty);
                rpta.Add("RUTA_XML", string.Empty);
                rpta.Add("PDF_BASE64", string.Empty);
            }
            finally
            {
                // Runs on both paths, so the caller's thread has its original culture again
                // whatever happened above.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
            // Both branches fill the dictionary with the same six keys, so callers can index any
            // of them directly.
            return rpta;
        }

    }
}
