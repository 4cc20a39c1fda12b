/*
 * Builds a UBL 2.1 Invoice XML document for one sales voucher and writes it to disk. CPE1 reads
 * every header, party, payment, tax-total and detail value from the CPE object. It appends them as
 * hand-written XML fragments to a single string, in document order, then parses that string with
 * XmlDocument and saves it as ruta + nomArchivo + ".xml". Optional sections are switched on by
 * flags and positive amounts, and each detail line is shaped by its COD_TIPO_OPERACION code. The
 * thread culture is set to invariant for the whole build and restored in a finally block, and the
 * outcome goes back to the caller as a string dictionary rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.Threading;

namespace CPE
{
    using CPE.Clases.CPE;
    public partial class CrearXML
    {
        /// <summary>
        /// Returns a dictionary with the keys Resultado, Mensaje, HashCode, CodigoResultado,
        /// DescripcionResultado and XMLcontenidoBase64. Resultado is "0000" once the file is saved
        /// and "0123" when anything throws. ruta is joined directly to nomArchivo, so it must
        /// already end with a path separator: ruta "out/" and nomArchivo "F001-123" give
        /// "out/F001-123.xml". The method also writes back into comprobante, setting null payment
        /// dates to empty and filling a zero TOTAL_COBRAR, so callers see those changes afterwards.
        /// </summary>
        public Dictionary<string, string> CPE1(CPE comprobante, string nomArchivo, string ruta)
        {
            // The whole document builds up in this one string through repeated concatenation.
            // Nothing is parsed or checked until the LoadXml call at the end.
            string psComprobanteCreado;
            // One index serves both the payment-term loop and the detail-line loop. Each loop
            // resets it to 0 before use, so neither depends on the value the other leaves behind.
            int lnI;

            // Captured before the try so the finally block can put the caller's culture back even
            // when the build fails part way through.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // The root element declares every namespace prefix used later (cac, cbc, ext, sac
                // and the rest) once, here. A fragment below that used an undeclared prefix would
                // make LoadXml fail. UBLExtensions is written with an empty ExtensionContent.
                // TIPO_OPERACION, NRO_COMPROBANTE, FECHA_DOCUMENTO, FECHA_VTO and
                // COD_TIPO_DOCUMENTO are inserted exactly as given, with no formatting, so the
                // caller must supply them already in the form the document needs.
                psComprobanteCreado = "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:aac=\"urn:oasis:names:specification:ubl:schema:xsd:AggregateComponents-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ccts=\"urn:un:unece:uncefact:documentation:2\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns:qdt=\"urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2\" xmlns:sac=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1\" xmlns:udt=\"urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +

                "<ext:UBLExtensions>" +
                "<ext:UBLExtension>" +
                "<ext:ExtensionContent>" +
                "</ext:ExtensionContent>" +
                "</ext:UBLExtension>" +
                "</ext:UBLExtensions>" +

                "<cbc:UBLVersionID>2.1</cbc:UBLVersionID>" +
                "<cbc:CustomizationID schemeAgencyName=\"PE:SUNAT\">2.0</cbc:CustomizationID>" +

                "<cbc:ProfileID schemeName=\"SUNAT:Identificador de Tipo de Operacion\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo17\">" + comprobante.TIPO_OPERACION + "</cbc:ProfileID>" +
                "<cbc:ID>" + comprobante.NRO_COMPROBANTE + "</cbc:ID>" +
                "<cbc:IssueDate>" + comprobante.FECHA_DOCUMENTO + "</cbc:IssueDate>" +
                "<cbc:DueDate>" + comprobante.FECHA_VTO + "</cbc:DueDate>" +

                "<cbc:InvoiceTypeCode listAgencyName=\"PE:SUNAT\" listName=\"SUNAT:Identificador de Tipo de Documento\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01\">" + comprobante.COD_TIPO_DOCUMENTO + "</cbc:InvoiceTypeCode>";

                // The test compares with string.Empty rather than using IsNullOrEmpty. A null
                // TOTAL_LETRAS therefore passes and yields a Note with an empty CDATA section;
                // only an exact empty string suppresses the note.
                if (comprobante.TOTAL_LETRAS != string.Empty)
                {
                    // The amount-in-words note always carries the fixed locale ID 1000. The text
                    // sits in CDATA, so characters such as & or < need no escaping.
                    psComprobanteCreado += "<cbc:Note languageLocaleID=\"1000\"><![CDATA[" + comprobante.TOTAL_LETRAS + "]]></cbc:Note>";
                }

                // This second Note is independent of the first, so a document can hold both notes,
                // one, or neither. Its languageLocaleID attribute carries the legend code itself
                // and its text is DESCRIPCION_LEYENDA.
                if (comprobante.COD_LEYENDA != string.Empty)
                {
                    psComprobanteCreado += "<cbc:Note languageLocaleID=\"" + comprobante.COD_LEYENDA + "\"><![CDATA[" + comprobante.DESCRIPCION_LEYENDA + "]]></cbc:Note>";
                }

                // LineCountNumeric is detalle.Count, which counts every entry of the list whatever
                // its COD_TIPO_OPERACION; an empty list gives 0. A null detalle throws here and
                // ends in the catch block.
                psComprobanteCreado += "<cbc:DocumentCurrencyCode listID=\"ISO 4217 Alpha\" listName=\"Currency\" listAgencyName=\"United Nations Economic Commission for Europe\">" + comprobante.COD_MONEDA + "</cbc:DocumentCurrencyCode>" +
                "<cbc:LineCountNumeric>" + comprobante.detalle.Count + "</cbc:LineCountNumeric>";

                // The order reference is written only when NRO_OTR_COMPROBANTE is not exactly the
                // empty string; as with the notes, a null value still enters the block.
                if (comprobante.NRO_OTR_COMPROBANTE != string.Empty)
                {
                    psComprobanteCreado += "<cac:OrderReference><cbc:ID><![CDATA[" + comprobante.NRO_OTR_COMPROBANTE + "]]></cbc:ID></cac:OrderReference>";
                }

                // Only NRO_GUIA_REMISION decides whether the despatch reference appears.
                // FECHA_GUIA_REMISION and COD_GUIA_REMISION are written beside it without their
                // own checks, so they need values whenever the number is set.
                if (comprobante.NRO_GUIA_REMISION != string.Empty)
                {
                    psComprobanteCreado += "<cac:DespatchDocumentReference>" +
                    "<cbc:ID><![CDATA[" + comprobante.NRO_GUIA_REMISION + "]]></cbc:ID>" +
                    "<cbc:IssueDate><![CDATA[" + comprobante.FECHA_GUIA_REMISION + "]]></cbc:IssueDate>" +
                    "<cbc:DocumentTypeCode><![CDATA[" + comprobante.COD_GUIA_REMISION + "]]></cbc:DocumentTypeCode>" +
                    "</cac:DespatchDocumentReference>";
                }

                // Only the value 1 turns on the advance-payment regularisation; any other value,
                // including 0 or 2, skips it. The same test is repeated for PrepaidPayment and for
                // the PrepaidAmount and PayableAmount pair. All three sections therefore appear
                // together or not at all.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    string nombre = string.Empty;
                    string codigo = string.Empty;
                    // The related-document label and code follow the voucher's own type. "01"
                    // yields "Factura" with code "02"; every other type code falls to the else
                    // branch, with the "Boleta de venta electrónica" label and code "03".
                    if (comprobante.COD_TIPO_DOCUMENTO == "01")
                    {
                        nombre = "Factura";
                        codigo = "02";
                    }
                    else
                    {
                        nombre = "Boleta de venta electrónica";
                        codigo = "03";
                    }

                    // The earlier advance document is identified by NRO_COMPROBANTE_REF_ANT. Its
                    // issuer is named by the scheme ID from TIPO_DOCUMENTO_EMP_REGU_ANT and the
                    // number from NRO_DOCUMENTO_EMP_REGU_ANT.
                    psComprobanteCreado += "<cac:AdditionalDocumentReference>" +
                "<cbc:ID>" + comprobante.NRO_COMPROBANTE_REF_ANT + "</cbc:ID>" +
                "<cbc:DocumentType>" + nombre + "</cbc:DocumentType>" +
                "<cbc:DocumentTypeCode listAgencyName=\"PE:SUNAT\" listName=\"SUNAT:Identificador de Documento Relacionado\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo12\">" + codigo + "</cbc:DocumentTypeCode>" +
                "<cac:IssuerParty>" +
                "<cac:PartyIdentification>" +
                "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"" + comprobante.TIPO_DOCUMENTO_EMP_REGU_ANT + "\" schemeName=\"SUNAT:Identificador de Documento de Identidad\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + comprobante.NRO_DOCUMENTO_EMP_REGU_ANT + "</cbc:ID>" +
                "</cac:PartyIdentification>" +
                "</cac:IssuerParty>" +
                "</cac:AdditionalDocumentReference>";
                }

                // The two AdditionalDocumentReference blocks, the Signature and the supplier party
                // are written unconditionally. They repeat the voucher number and the company's
                // document type, number, legal name and commercial name in different attributes.
                // Signature ID and attachment URI both come from RAZON_SOCIAL_EMPRESA, the URI
                // being "#" plus that name. The signatory ID joins type and number with "#", so
                // type 6 and number 12345678901 give "6#12345678901". The customer party is opened
                // and left inside PartyTaxScheme for the next steps to finish.
                psComprobanteCreado += "<cac:AdditionalDocumentReference>" +
                "<cbc:ID>" + comprobante.NRO_COMPROBANTE + "</cbc:ID>" +
                "<cbc:DocumentStatusCode listName=\"Anticipo\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogoXXX\">" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:DocumentStatusCode>" +
                "<cbc:DocumentType><![CDATA[" + comprobante.RAZON_SOCIAL_EMPRESA + "]]></cbc:DocumentType>" +
                "</cac:AdditionalDocumentReference>" +

                "<cac:AdditionalDocumentReference>" +
                "<cbc:ID>" + comprobante.NRO_COMPROBANTE + "</cbc:ID>" +
                "<cbc:DocumentTypeCode listAgencyName=\"PE:SUNAT\" listName=\"SUNAT:Identificador de Documento Relacionado\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo12\">" + comprobante.TIPO_DOCUMENTO_EMPRESA + "</cbc:DocumentTypeCode>" +
                "<cbc:DocumentType schemeID=\"" + comprobante.NRO_DOCUMENTO_EMPRESA + "\" schemeName=\"SUNAT:Identificador de Documento Relacionado\" schemeAgencyID=\"6\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo12\" ><![CDATA[" + comprobante.NOMBRE_COMERCIAL_EMPRESA + "]]></cbc:DocumentType>" +
                "</cac:AdditionalDocumentReference>" +

                "<cac:Signature>" +
                "<cbc:ID schemeName=\"SUNAT:Identificador de firma digital\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"EMISOR ELECTRÓNICO\"><![CDATA[" + comprobante.RAZON_SOCIAL_EMPRESA + "]]></cbc:ID>" +
                "<cac:SignatoryParty>" +
                "<cac:PartyIdentification>" +
                "<cbc:ID>" + comprobante.TIPO_DOCUMENTO_EMPRESA + "#" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:ID>" +
                "</cac:PartyIdentification>" +
                "<cac:PartyName>" +
                "<cbc:Name>" + comprobante.TIPO_DOCUMENTO_EMPRESA + "#" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:Name>" +
                "</cac:PartyName>" +
                "</cac:SignatoryParty>" +
                "<cac:DigitalSignatureAttachment>" +
                "<cac:ExternalReference>" +
                "<cbc:URI><![CDATA[#" + comprobante.RAZON_SOCIAL_EMPRESA + "]]></cbc:URI>" +
                "</cac:ExternalReference>" +
                "</cac:DigitalSignatureAttachment>" +
                "</cac:Signature>" +
                "<cac:AccountingSupplierParty>" +
                "<cac:Party>" +
                "<cac:PartyIdentification>" +
                "<cbc:ID schemeName=\"SUNAT:Identificador de Documento de Identidad\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:ID>" +
                "</cac:PartyIdentification>" +
                "<cac:PartyLegalEntity>" +
                "<cac:RegistrationAddress>" +
                "<cbc:CityName><![CDATA[" + comprobante.DEPARTAMENTO_EMPRESA + "]]></cbc:CityName>" +
                "<cbc:CountrySubentity><![CDATA[" + comprobante.PROVINCIA_EMPRESA + "]]></cbc:CountrySubentity>" +
                "<cbc:District><![CDATA[" + comprobante.DISTRITO_EMPRESA + "]]></cbc:District>" +
                "<cac:AddressLine>" +
                "<cbc:Line><![CDATA[" + comprobante.DIRECCION_EMPRESA + "]]></cbc:Line>" +
                "</cac:AddressLine>" +
                "<cac:Country>" +
                "<cbc:IdentificationCode listID=\"ISO 3166-1\" listAgencyName=\"United Nations Economic Commission for Europe\" listName=\"Country\">" + comprobante.CODIGO_PAIS_EMPRESA + "</cbc:IdentificationCode>" +
                "</cac:Country>" +
                "</cac:RegistrationAddress>" +
                "</cac:PartyLegalEntity>" +
                "<cac:Contact>" +
                "<cbc:Name><![CDATA[" + comprobante.CONTACTO_EMPRESA + "]]></cbc:Name>" +
                "</cac:Contact>" +
                "</cac:Party>" +
                "</cac:AccountingSupplierParty>" +
                "<cac:AccountingCustomerParty>" +
                "<cac:Party>" +
                "<cac:PartyIdentification>" +
                "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"" + comprobante.TIPO_DOCUMENTO_CLIENTE + "\" schemeName=\"SUNAT:Identificador de Documento de Identidad\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + comprobante.NRO_DOCUMENTO_CLIENTE + "</cbc:ID>" +
                "</cac:PartyIdentification>" +
                "<cac:PartyName>" +
                "<cbc:Name><![CDATA[" + comprobante.RAZON_SOCIAL_CLIENTE + "]]></cbc:Name>" +
                "</cac:PartyName>" +
                "<cac:PartyTaxScheme>" +
                "<cbc:RegistrationName><![CDATA[" + comprobante.RAZON_SOCIAL_CLIENTE + "]]></cbc:RegistrationName>" +
                "<cbc:CompanyID>" + comprobante.TIPO_DOCUMENTO_CLIENTE + "#" + comprobante.NRO_DOCUMENTO_CLIENTE + "</cbc:CompanyID>";

                // The registration address inside the customer's PartyTaxScheme depends on export.
                // A positive TOTAL_EXPORTACION writes a placeholder address whose ID and line are
                // both "-". Otherwise the ID is the customer's type and number joined by "#", so
                // type 1 and number 12345678 give "1#12345678". A zero or negative export total
                // takes the else branch.
                if (comprobante.TOTAL_EXPORTACION > 0)
                {
                    psComprobanteCreado += "<cac:RegistrationAddress><cbc:ID>-</cbc:ID><cac:AddressLine><cbc:Line>-</cbc:Line></cac:AddressLine></cac:RegistrationAddress>";
                }

                else
                {
                    psComprobanteCreado += "<cac:RegistrationAddress>" +
                    "<cbc:ID schemeName=\"SUNAT:Identificador de Documento de Identidad\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + comprobante.TIPO_DOCUMENTO_CLIENTE + "#" + comprobante.NRO_DOCUMENTO_CLIENTE + "</cbc:ID>" +
                    "</cac:RegistrationAddress>";
                }

                // Closes PartyTaxScheme and writes the customer's legal entity, which ends the
                // customer party. COD_UBIGEO_CLIENTE and the address parts go in CDATA sections;
                // COD_PAIS_CLIENTE is written raw as the country code.
                psComprobanteCreado += "</cac:PartyTaxScheme>" +
                "<cac:PartyLegalEntity>" +
                "<cbc:RegistrationName><![CDATA[" + comprobante.RAZON_SOCIAL_CLIENTE + "]]></cbc:RegistrationName>" +
                "<cac:RegistrationAddress>" +
                "<cbc:ID schemeAgencyName=\"PE:INEI\" schemeName=\"Ubigeos\"><![CDATA[" + comprobante.COD_UBIGEO_CLIENTE + "]]></cbc:ID>" +
                "<cbc:CityName><![CDATA[" + comprobante.DEPARTAMENTO_CLIENTE + "]]></cbc:CityName>" +
                "<cbc:CountrySubentity><![CDATA[" + comprobante.PROVINCIA_CLIENTE + "]]></cbc:CountrySubentity>" +
                "<cbc:District><![CDATA[" + comprobante.DISTRITO_CLIENTE + "]]></cbc:District>" +
                "<cac:AddressLine>" +
                "<cbc:Line><![CDATA[" + comprobante.DIRECCION_CLIENTE + "]]></cbc:Line>" +
                "</cac:AddressLine>" +
                "<cac:Country>" +
                "<cbc:IdentificationCode listID=\"ISO 3166-1\" listAgencyName=\"United Nations Economic Commission for Europe\" listName=\"Country\">" + comprobante.COD_PAIS_CLIENTE + "</cbc:IdentificationCode>" +
                "</cac:Country>" +
                "</cac:RegistrationAddress>" +
                "</cac:PartyLegalEntity>" +
                "</cac:Party>" +
                "</cac:AccountingCustomerParty>";

                // A positive TOTAL_DETRACCIONES adds two PaymentTerms elements ahead of the
                // payment-method terms. The first carries COD_MEDIO_PAGO, CTA_BANCARIA_BN,
                // CODIGO_DETRACCION and POR_DETRACCION. The second carries TOTAL_DETRACCIONES
                // itself as its ID, under the scheme name written in that string. A zero or
                // negative total omits both elements.
                if (comprobante.TOTAL_DETRACCIONES > 0)
                {
                    psComprobanteCreado += "<cac:PaymentTerms>" +
                    "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeName=\"Medio de pago\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo59\">" + comprobante.COD_MEDIO_PAGO + "</cbc:ID>" +
                    "<cac:PartyIdentification>" +
                    "<cbc:ID>" + comprobante.CTA_BANCARIA_BN + "</cbc:ID>" +
                    "</cac:PartyIdentification>" +
                    "<cac:FinancialAccount>" +
                    "<cbc:ID>" + comprobante.CODIGO_DETRACCION + "</cbc:ID>" +
                    "<cbc:FinancialInstitutionBranch>" +
                    "<cac:FinancialInstitution>" +
                    "<cbc:PaymentNote>" + comprobante.POR_DETRACCION + "</cbc:PaymentNote>" +
                    "</cac:FinancialInstitution>" +
                    "</cbc:FinancialInstitutionBranch>" +
                    "</cac:FinancialAccount>" +
                    "</cac:PaymentTerms>" +
                    "<cac:PaymentTerms>" +
                    "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeName=\"Monto de percepción\">" + comprobante.TOTAL_DETRACCIONES + "</cbc:ID>" +
                    "</cac:PaymentTerms>";
                }

                // With no payment-method entries, a single "Contado" term is written, so the
                // document always holds at least one FormaPago term. A null list throws here and
                // ends in the catch block.
                if (comprobante.detalle_forma_pago.Count == 0)
                {
                    psComprobanteCreado += "<cac:PaymentTerms><cbc:ID>FormaPago</cbc:ID><cbc:PaymentMeansID>Contado</cbc:PaymentMeansID></cac:PaymentTerms>";
                }

                else
                {
                    // Writes one PaymentTerms per entry, in list order. lnI runs from 0 to Count -
                    // 1, so two entries use indices 0 and 1.
                    for (lnI = 0; lnI <= comprobante.detalle_forma_pago.Count - 1; lnI++)
                    {
                        // A null date becomes the empty string on the caller's own entry, so the
                        // Length test below never meets null. The change stays on comprobante
                        // after the call returns.
                        if (string.IsNullOrEmpty(comprobante.detalle_forma_pago[lnI].FECHA_FORMA_PAGO))
                        {
                            comprobante.detalle_forma_pago[lnI].FECHA_FORMA_PAGO = string.Empty;
                        }

                        // COD_FORMA_PAGO is written unchecked as the PaymentMeansID. The element
                        // is left open so the optional amount and due date can be added before it
                        // closes.
                        psComprobanteCreado += "<cac:PaymentTerms><cbc:ID>FormaPago</cbc:ID><cbc:PaymentMeansID>" + comprobante.detalle_forma_pago[lnI].COD_FORMA_PAGO + "</cbc:PaymentMeansID>";

                        // The amount is written only when strictly positive, so a zero instalment
                        // gives a term with just the ID and the means code. Its currencyID is the
                        // document's COD_MONEDA; each entry has no currency of its own.
                        if (comprobante.detalle_forma_pago[lnI].MONTO_FORMA_PAGO > 0)
                        {
                            psComprobanteCreado += "<cbc:Amount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle_forma_pago[lnI].MONTO_FORMA_PAGO + "</cbc:Amount>";
                        }

                        // A non-empty date is copied as given into PaymentDueDate; an empty one
                        // omits the element.
                        if (comprobante.detalle_forma_pago[lnI].FECHA_FORMA_PAGO.Length > 0)
                        {
                            psComprobanteCreado += "<cbc:PaymentDueDate>" + comprobante.detalle_forma_pago[lnI].FECHA_FORMA_PAGO + "</cbc:PaymentDueDate>";
                        }

                        psComprobanteCreado += "</cac:PaymentTerms>";
                    }
                }

                // A positive TOTAL_DESCUENTO becomes one document-level allowance (ChargeIndicator
                // false) with reason code 00 and a fixed MultiplierFactorNumeric of 0.00. The
                // factor is not derived from the discount amount.
                if (comprobante.TOTAL_DESCUENTO > 0)
                {
                    psComprobanteCreado += "<cac:AllowanceCharge>" +
                    "<cbc:ChargeIndicator>false</cbc:ChargeIndicator>" +
                    "<cbc:AllowanceChargeReasonCode listName=\"SUNAT:Codigo de otros descuentos\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo53\">00</cbc:AllowanceChargeReasonCode>" +
                    "<cbc:MultiplierFactorNumeric>0.00</cbc:MultiplierFactorNumeric>" +
                    "<cbc:Amount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_DESCUENTO + "</cbc:Amount>" +
                    "</cac:AllowanceCharge>";
                }

                // Second use of the regularisation flag. It records the advance document number
                // with MONTO_REGU_ANTICIPO as the paid amount, matching the reference written
                // earlier.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    psComprobanteCreado += "<cac:PrepaidPayment>" +
                    "<cbc:ID schemeID=\"1\" schemeAgencyName=\"PE:SUNAT\" schemeName=\"Documento: Anticipo\">" + comprobante.NRO_COMPROBANTE_REF_ANT + "</cbc:ID>" +
                    "<cbc:PaidAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.MONTO_REGU_ANTICIPO + "</cbc:PaidAmount>" +
                    "</cac:PrepaidPayment>";
                }

                // The document TaxTotal opens with TOTAL_IGV as its overall TaxAmount. The
                // subtotals appended next are not summed anywhere, so every total must already
                // hold the figure the caller wants reported.
                psComprobanteCreado += "<cac:TaxTotal>" +
                "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_IGV + "</cbc:TaxAmount>";

                // A positive ICBP goes into the document RoundingAmount; each line puts its own
                // IMPORTE_BP into an element of the same name.
                if (comprobante.ICBP > 0)
                {
                    psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.ICBP + "</cbc:RoundingAmount>";
                }

                // The IGV subtotal (scheme 1000) is written only when TOTAL_EXPORTACION is exactly
                // zero, so any nonzero export total, positive or negative, drops it.
                // TOTAL_GRAVADAS is the base and TOTAL_IGV is repeated as the tax.
                if (comprobante.TOTAL_EXPORTACION == 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_GRAVADAS + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_IGV + "</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">1000</cbc:ID>" +
                    "<cbc:Name>IGV</cbc:Name>" +
                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                // The ISC subtotal (scheme 2000) uses BI_ISC as base and TOTAL_ISC as tax. It is
                // added only for a positive TOTAL_ISC, independently of the IGV block.
                if (comprobante.TOTAL_ISC > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.BI_ISC + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_ISC + "</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                    "<cbc:Name>ISC</cbc:Name>" +
                    "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                // The export subtotal (scheme 9995) carries a literal tax of 0.00. For a positive
                // export total it replaces the IGV block above, so the two never appear together.
                if (comprobante.TOTAL_EXPORTACION > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_EXPORTACION + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9995</cbc:ID>" +
                    "<cbc:Name>EXPORTACION</cbc:Name>" +
                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                // The zero-tax subtotals for schemes 9996, 9997 and 9998 are each written when
                // their own total is positive, so several can appear in one document. Each has the
                // literal tax amount 0.00.
                if (comprobante.TOTAL_GRATUITAS > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_GRATUITAS + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9996</cbc:ID>" +
                    "<cbc:Name>GRATUITO</cbc:Name>" +
                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                if (comprobante.TOTAL_EXONERADAS > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_EXONERADAS + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9997</cbc:ID>" +
                    "<cbc:Name>IGV</cbc:Name>" +
                    "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                if (comprobante.TOTAL_INAFECTA > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_INAFECTA + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9998</cbc:ID>" +
                    "<cbc:Name>INAFECTO</cbc:Name>" +
                    "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                // For scheme 9999 the same TOTAL_OTR_IMP value is written as both taxable base and
                // tax amount. A total of 12.50 yields two elements holding 12.50.
                if (comprobante.TOTAL_OTR_IMP > 0)
                {
                    psComprobanteCreado += "<cac:TaxSubtotal>" +
                    "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_OTR_IMP + "</cbc:TaxableAmount>" +
                    "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_OTR_IMP + "</cbc:TaxAmount>" +
                    "<cac:TaxCategory>" +
                    "<cac:TaxScheme>" +
                    "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9999</cbc:ID>" +
                    "<cbc:Name>OTROS</cbc:Name>" +
                    "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>" +
                    "</cac:TaxScheme>" +
                    "</cac:TaxCategory>" +
                    "</cac:TaxSubtotal>";
                }

                // Closes TaxTotal and opens LegalMonetaryTotal, with SUB_TOTAL as
                // LineExtensionAmount and TOTAL as TaxInclusiveAmount. The optional
                // ChargeTotalAmount and PrepaidAmount are then inserted between TaxInclusiveAmount
                // and PayableAmount, in that order.
                psComprobanteCreado += "</cac:TaxTotal>" +
                "<cac:LegalMonetaryTotal>" +
                "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.SUB_TOTAL + "</cbc:LineExtensionAmount>" +
                "<cbc:TaxInclusiveAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL + "</cbc:TaxInclusiveAmount>";

                // TOTAL_PERCEPCIONES appears as ChargeTotalAmount only when positive.
                if (comprobante.TOTAL_PERCEPCIONES > 0)
                {
                    psComprobanteCreado += "<cbc:ChargeTotalAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_PERCEPCIONES + "</cbc:ChargeTotalAmount>";
                }

                // Third use of the flag. Here PayableAmount is computed rather than read from a
                // field: TOTAL minus MONTO_REGU_ANTICIPO, both converted to decimal and formatted
                // with "0.00". TOTAL 118 and an advance of 50 give "68.00". A value
                // Convert.ToDecimal cannot handle throws and lands in the catch block.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    psComprobanteCreado += "<cbc:PrepaidAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.MONTO_REGU_ANTICIPO + "</cbc:PrepaidAmount>" +
                    "<cbc:PayableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + (Convert.ToDecimal(comprobante.TOTAL) - Convert.ToDecimal(comprobante.MONTO_REGU_ANTICIPO)).ToString("0.00") + "</cbc:PayableAmount>";
                }

                else
                {
                    // Without an advance, a TOTAL_COBRAR of zero takes the value of TOTAL and
                    // keeps it on comprobante. Any nonzero TOTAL_COBRAR is written unchanged.
                    if (comprobante.TOTAL_COBRAR == 0)
                    {
                        comprobante.TOTAL_COBRAR = comprobante.TOTAL;
                    }

                    // This branch writes the value without the "0.00" format, so its text is the
                    // field's default ToString under the invariant culture, unlike the advance
                    // branch above.
                    psComprobanteCreado += "<cbc:PayableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_COBRAR + "</cbc:PayableAmount>";
                }

                psComprobanteCreado += "</cac:LegalMonetaryTotal>";

                // Each detail entry becomes one InvoiceLine, chosen by exact string match of
                // COD_TIPO_OPERACION against "10", "20", "30", "16" and "15"; any other code, null
                // included, writes nothing for that entry. Every branch shares one skeleton: ID
                // and quantity, a pricing reference, a line TaxTotal with optional ICBPER fields,
                // a main subtotal and an optional ISC subtotal, then Item and Price. A change to
                // that skeleton has to be repeated in all five branches.
                for (lnI = 0; lnI <= comprobante.detalle.Count - 1; lnI++)
                {
                    // Code "10": the reference price is PRECIO with the caller-supplied
                    // PRECIO_TIPO_CODIGO, the only price type here that is not a literal. The
                    // line's IGV is reported under scheme 1000 at the document rate POR_IGV.
                    if (comprobante.detalle[lnI].COD_TIPO_OPERACION == "10")
                    {
                        psComprobanteCreado += "<cac:InvoiceLine>" +
                        "<cbc:ID>" + comprobante.detalle[lnI].ITEM + "</cbc:ID>" +
                        "<cbc:InvoicedQuantity unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\" unitCodeListID=\"UN/ECE rec 20\" unitCodeListAgencyName=\"United Nation Economic Commission for Europe\">" + comprobante.detalle[lnI].CANTIDAD + "</cbc:InvoicedQuantity>" +
                        "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:LineExtensionAmount>" +
                        "<cac:PricingReference>" +
                        "<cac:AlternativeConditionPrice>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO + "</cbc:PriceAmount>" +
                        "<cbc:PriceTypeCode listName=\"SUNAT:Indicador de Tipo de Precio\" listAgencyName=\"PE:SUNAT\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16\">" + comprobante.detalle[lnI].PRECIO_TIPO_CODIGO + "</cbc:PriceTypeCode>" +
                        "</cac:AlternativeConditionPrice>" +
                        "</cac:PricingReference>" +
                        "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>";

                        // Runs only for a non-null, positive FLG_ICBPER; null, zero and negative
                        // flags skip it. IMPORTE_BP fills RoundingAmount and IMPUESTO_BP is the
                        // per-unit amount. BaseUnitMeasure reformats the quantity to two decimals
                        // (2.5 becomes "2.50"), while InvoicedQuantity above keeps CANTIDAD as
                        // given.
                        if (comprobante.detalle[lnI].FLG_ICBPER != null && comprobante.detalle[lnI].FLG_ICBPER > 0)
                        {
                            psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE_BP + "</cbc:RoundingAmount>" +
                            "<cbc:BaseUnitMeasure unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\">" + Convert.ToDecimal(comprobante.detalle[lnI].CANTIDAD).ToString("0.00") + "</cbc:BaseUnitMeasure>" +
                            "<cbc:PerUnitAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPUESTO_BP + "</cbc:PerUnitAmount>";
                        }

                        // In the main subtotal, IMPORTE serves as both the LineExtensionAmount
                        // above and the taxable base here. The line's code is echoed as
                        // TaxExemptionReasonCode.
                        psComprobanteCreado += "<cac:TaxSubtotal>" +
                        "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:TaxableAmount>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>" +
                        "<cac:TaxCategory>" +
                        "<cbc:Percent>" + comprobante.POR_IGV + "</cbc:Percent>" +
                        "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                        "<cac:TaxScheme><cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">1000</cbc:ID>" +
                        "<cbc:Name>IGV</cbc:Name>" +
                        "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                        "</cac:TaxScheme>" +
                        "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";

                        // The line ISC subtotal (scheme 2000) is added after the main one only for
                        // a positive ISC. It uses BI_ISC as base, POR_ISC as percent and TIPO_ISC
                        // as TierRange; all five branches carry this same block.
                        if (comprobante.detalle[lnI].ISC > 0)
                        {
                            psComprobanteCreado += "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].BI_ISC + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].ISC + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                            "<cbc:Percent>" + comprobante.detalle[lnI].POR_ISC + "</cbc:Percent>" +
                            "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                            "<cbc:TierRange>" + comprobante.detalle[lnI].TIPO_ISC + "</cbc:TierRange>" +
                            "<cac:TaxScheme>" +
                            "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                            "<cbc:Name>ISC</cbc:Name>" +
                            "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                            "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                            "</cac:TaxSubtotal>";
                        }

                        // Closes the line TaxTotal before Item opens. Description and seller code
                        // go in CDATA, so free text needs no escaping.
                        psComprobanteCreado += "</cac:TaxTotal>" +
                        "<cac:Item>" +
                        "<cbc:Description><![CDATA[" + comprobante.detalle[lnI].DESCRIPCION + "]]></cbc:Description>" +
                        "<cac:SellersItemIdentification>" +
                        "<cbc:ID><![CDATA[" + comprobante.detalle[lnI].CODIGO + "]]></cbc:ID>" +
                        "</cac:SellersItemIdentification>";

                        // ExtendedID is written when COD_SUNAT is not exactly the empty string. A
                        // null code passes this test and produces an empty element.
                        if (comprobante.detalle[lnI].COD_SUNAT != string.Empty)
                        {
                            psComprobanteCreado += "<cbc:ExtendedID>" + comprobante.detalle[lnI].COD_SUNAT + "</cbc:ExtendedID>";
                        }

                        // Adds one AdditionalItemProperty per adicional_detalle entry, in list
                        // order; an empty list adds nothing. Name and value go in CDATA, while the
                        // code is written raw.
                        for (int z = 0; z <= comprobante.detalle[lnI].adicional_detalle.Count - 1; z++)
                        {
                            psComprobanteCreado += "<cac:AdditionalItemProperty>" +
                            "<cbc:Name><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].NOMBRE + "]]></cbc:Name>" +
                            "<cbc:NameCode listName=\"Propiedad del item\" listAgencyName=\"PE:SUNAT\">" + comprobante.detalle[lnI].adicional_detalle[z].CODIGO + "</cbc:NameCode>" +
                            "<cbc:Value><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].VALOR + "]]></cbc:Value>" +
                            "</cac:AdditionalItemProperty>";
                        }

                        // The unit price without tax, PRECIO_SIN_IMPUESTO, closes the line.
                        psComprobanteCreado += "</cac:Item>" +
                        "<cac:Price>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "</cac:Price>" +
                        "</cac:InvoiceLine>";
                    }

                    else if (comprobante.detalle[lnI].COD_TIPO_OPERACION == "20")
                    {
                        // Code "20": the reference price is PRECIO_SIN_IMPUESTO with the fixed
                        // type 01. The line TaxAmount takes the line's IGV field.
                        psComprobanteCreado += "<cac:InvoiceLine>" +
                        "<cbc:ID>" + comprobante.detalle[lnI].ITEM + "</cbc:ID>" +
                        "<cbc:InvoicedQuantity unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\" unitCodeListID=\"UN/ECE rec 20\" unitCodeListAgencyName=\"United Nation Economic Commission for Europe\">" + comprobante.detalle[lnI].CANTIDAD + "</cbc:InvoicedQuantity>" +
                        "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:LineExtensionAmount>" +
                        "<cac:PricingReference>" +
                        "<cac:AlternativeConditionPrice>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "<cbc:PriceTypeCode listName=\"SUNAT:Indicador de Tipo de Precio\" listAgencyName=\"PE:SUNAT\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16\">01</cbc:PriceTypeCode>" +
                        "</cac:AlternativeConditionPrice>" +
                        "</cac:PricingReference>" +
                        "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>";

                        // Same ICBPER block and conditions as for code "10".
                        if (comprobante.detalle[lnI].FLG_ICBPER != null && comprobante.detalle[lnI].FLG_ICBPER > 0)
                        {
                            psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE_BP + "</cbc:RoundingAmount>" +
                            "<cbc:BaseUnitMeasure unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\">" + Convert.ToDecimal(comprobante.detalle[lnI].CANTIDAD).ToString("0.00") + "</cbc:BaseUnitMeasure>" +
                            "<cbc:PerUnitAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPUESTO_BP + "</cbc:PerUnitAmount>";
                        }

                        // The main subtotal uses scheme 9997 named EXO with type VAT. The percent
                        // is the literal 0.00, whatever POR_IGV holds, while the tax amount is
                        // again the line's IGV.
                        psComprobanteCreado += "<cac:TaxSubtotal>" +
                        "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:TaxableAmount>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>" +
                        "<cac:TaxCategory>" +
                        "<cbc:Percent>0.00</cbc:Percent>" +
                        "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                        "<cac:TaxScheme><cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9997</cbc:ID>" +
                        "<cbc:Name>EXO</cbc:Name>" +
                        "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                        "</cac:TaxScheme>" +
                        "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";

                        // Same ISC subtotal as in the other branches, again only for a positive
                        // ISC.
                        if (comprobante.detalle[lnI].ISC > 0)
                        {
                            psComprobanteCreado += "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].BI_ISC + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].ISC + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                            "<cbc:Percent>" + comprobante.detalle[lnI].POR_ISC + "</cbc:Percent>" +
                            "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                            "<cbc:TierRange>" + comprobante.detalle[lnI].TIPO_ISC + "</cbc:TierRange>" +
                            "<cac:TaxScheme>" +
                            "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                            "<cbc:Name>ISC</cbc:Name>" +
                            "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                            "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                            "</cac:TaxSubtotal>";
                        }

                        // Item part matches code "10": CDATA description and seller code.
                        psComprobanteCreado += "</cac:TaxTotal>" +
                        "<cac:Item>" +
                        "<cbc:Description><![CDATA[" + comprobante.detalle[lnI].DESCRIPCION + "]]></cbc:Description>" +
                        "<cac:SellersItemIdentification>" +
                        "<cbc:ID><![CDATA[" + comprobante.detalle[lnI].CODIGO + "]]></cbc:ID>" +
                        "</cac:SellersItemIdentification>";

                        // ExtendedID follows the same exact-empty test as in the first branch.
                        if (comprobante.detalle[lnI].COD_SUNAT != string.Empty)
                        {
                            psComprobanteCreado += "<cbc:ExtendedID>" + comprobante.detalle[lnI].COD_SUNAT + "</cbc:ExtendedID>";
                        }

                        // Additional properties are written exactly as in the first branch.
                        for (int z = 0; z <= comprobante.detalle[lnI].adicional_detalle.Count - 1; z++)
                        {
                            psComprobanteCreado += "<cac:AdditionalItemProperty>" +
                            "<cbc:Name><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].NOMBRE + "]]></cbc:Name>" +
                            "<cbc:NameCode listName=\"Propiedad del item\" listAgencyName=\"PE:SUNAT\">" + comprobante.detalle[lnI].adicional_detalle[z].CODIGO + "</cbc:NameCode>" +
                            "<cbc:Value><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].VALOR + "]]></cbc:Value>" +
                            "</cac:AdditionalItemProperty>";
                        }

                        // Code "20" also ends with PRECIO_SIN_IMPUESTO as the unit price.
                        psComprobanteCreado += "</cac:Item>" +
                        "<cac:Price>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "</cac:Price>" +
                        "</cac:InvoiceLine>";
                    }

                    else if (comprobante.detalle[lnI].COD_TIPO_OPERACION == "30")
                    {
                        // Code "30": the reference price is PRECIO with type 01, and the line
                        // TaxAmount is the literal 0.00, not the IGV field. The space after the
                        // opening tag is whitespace-only text, which XmlDocument drops on load
                        // because PreserveWhitespace defaults to false.
                        psComprobanteCreado += "<cac:InvoiceLine> " +
                        "<cbc:ID>" + comprobante.detalle[lnI].ITEM + "</cbc:ID>" +
                        "<cbc:InvoicedQuantity unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\" unitCodeListID=\"UN/ECE rec 20\" unitCodeListAgencyName=\"United Nation Economic Commission for Europe\">" + comprobante.detalle[lnI].CANTIDAD + "</cbc:InvoicedQuantity>" +
                        "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:LineExtensionAmount>" +
                        "<cac:PricingReference>" +
                        "<cac:AlternativeConditionPrice>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO + "</cbc:PriceAmount>" +
                        "<cbc:PriceTypeCode listName=\"SUNAT:Indicador de Tipo de Precio\" listAgencyName=\"PE:SUNAT\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16\">01</cbc:PriceTypeCode>" +
                        "</cac:AlternativeConditionPrice>" +
                        "</cac:PricingReference>" +
                        "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>";

                        // ICBPER fields are written the same way even though the line's tax amount
                        // is fixed at zero.
                        if (comprobante.detalle[lnI].FLG_ICBPER != null && comprobante.detalle[lnI].FLG_ICBPER > 0)
                        {
                            psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE_BP + "</cbc:RoundingAmount>" +
                            "<cbc:BaseUnitMeasure unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\">" + Convert.ToDecimal(comprobante.detalle[lnI].CANTIDAD).ToString("0.00") + "</cbc:BaseUnitMeasure>" +
                            "<cbc:PerUnitAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPUESTO_BP + "</cbc:PerUnitAmount>";
                        }

                        // The main subtotal uses scheme 9998 named INA with type FRE. Its base is
                        // IMPORTE, and its percent and tax are both the literal zero.
                        psComprobanteCreado += "<cac:TaxSubtotal>" +
                        "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:TaxableAmount>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                        "<cac:TaxCategory>" +
                        "<cbc:Percent>0.00</cbc:Percent>" +
                        "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                        "<cac:TaxScheme>" +
                        "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9998</cbc:ID>" +
                        "<cbc:Name>INA</cbc:Name>" +
                        "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                        "</cac:TaxScheme>" +
                        "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";

                        // ISC subtotal, identical to the other branches.
                        if (comprobante.detalle[lnI].ISC > 0)
                        {
                            psComprobanteCreado += "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].BI_ISC + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].ISC + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                            "<cbc:Percent>" + comprobante.detalle[lnI].POR_ISC + "</cbc:Percent>" +
                            "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                            "<cbc:TierRange>" + comprobante.detalle[lnI].TIPO_ISC + "</cbc:TierRange>" +
                            "<cac:TaxScheme>" +
                            "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                            "<cbc:Name>ISC</cbc:Name>" +
                            "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                            "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                            "</cac:TaxSubtotal>";
                        }

                        // Closes TaxTotal and writes the item description and code in CDATA.
                        psComprobanteCreado += "</cac:TaxTotal>" +
                        "<cac:Item>" +
                        "<cbc:Description><![CDATA[" + comprobante.detalle[lnI].DESCRIPCION + "]]></cbc:Description>" +
                        "<cac:SellersItemIdentification>" +
                        "<cbc:ID><![CDATA[" + comprobante.detalle[lnI].CODIGO + "]]></cbc:ID>" +
                        "</cac:SellersItemIdentification>";

                        // Same exact-empty test on COD_SUNAT.
                        if (comprobante.detalle[lnI].COD_SUNAT != string.Empty)
                        {
                            psComprobanteCreado += "<cbc:ExtendedID>" + comprobante.detalle[lnI].COD_SUNAT + "</cbc:ExtendedID>";
                        }

                        // Additional properties follow the shared pattern.
                        for (int z = 0; z <= comprobante.detalle[lnI].adicional_detalle.Count - 1; z++)
                        {
                            psComprobanteCreado += "<cac:AdditionalItemProperty>" +
                            "<cbc:Name><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].NOMBRE + "]]></cbc:Name>" +
                            "<cbc:NameCode listName=\"Propiedad del item\" listAgencyName=\"PE:SUNAT\">" + comprobante.detalle[lnI].adicional_detalle[z].CODIGO + "</cbc:NameCode>" +
                            "<cbc:Value><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].VALOR + "]]></cbc:Value>" +
                            "</cac:AdditionalItemProperty>";
                        }

                        // The unit price is PRECIO_SIN_IMPUESTO, as for codes "10" and "20".
                        psComprobanteCreado += "</cac:Item>" +
                        "<cac:Price>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "</cac:Price>" +
                        "</cac:InvoiceLine>";
                    }

                    else if (comprobante.detalle[lnI].COD_TIPO_OPERACION == "16")
                    {
                        // Code "16": LineExtensionAmount is the literal 0.00 and the reference
                        // price PRECIO carries type 02. The item's value therefore appears only in
                        // the pricing reference and the subtotal's taxable base.
                        psComprobanteCreado += "<cac:InvoiceLine>" +
                        "<cbc:ID>" + comprobante.detalle[lnI].ITEM + "</cbc:ID>" +
                        "<cbc:InvoicedQuantity unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\" unitCodeListID=\"UN/ECE rec 20\" unitCodeListAgencyName=\"United Nation Economic Commission for Europe\">" + comprobante.detalle[lnI].CANTIDAD + "</cbc:InvoicedQuantity>" +
                        "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:LineExtensionAmount>" +
                        "<cac:PricingReference>" +
                        "<cac:AlternativeConditionPrice>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO + "</cbc:PriceAmount>" +
                        "<cbc:PriceTypeCode listName=\"SUNAT:Indicador de Tipo de Precio\" listAgencyName=\"PE:SUNAT\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16\">02</cbc:PriceTypeCode>" +
                        "</cac:AlternativeConditionPrice>" +
                        "</cac:PricingReference>" +
                        "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>";

                        // ICBPER block, unchanged from the other branches.
                        if (comprobante.detalle[lnI].FLG_ICBPER != null && comprobante.detalle[lnI].FLG_ICBPER > 0)
                        {
                            psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE_BP + "</cbc:RoundingAmount>" +
                            "<cbc:BaseUnitMeasure unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\">" + Convert.ToDecimal(comprobante.detalle[lnI].CANTIDAD).ToString("0.00") + "</cbc:BaseUnitMeasure>" +
                            "<cbc:PerUnitAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPUESTO_BP + "</cbc:PerUnitAmount>";
                        }

                        // The subtotal uses scheme 9996 named GRA with type FRE. The base is
                        // IMPORTE and the percent is the document's POR_IGV, but the tax amount is
                        // the literal 0.00.
                        psComprobanteCreado += "<cac:TaxSubtotal>" +
                        "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:TaxableAmount>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:TaxAmount>" +
                        "<cac:TaxCategory>" +
                        "<cbc:Percent>" + comprobante.POR_IGV + "</cbc:Percent>" +
                        "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                        "<cac:TaxScheme>" +
                        "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">9996</cbc:ID>" +
                        "<cbc:Name>GRA</cbc:Name>" +
                        "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>" +
                        "</cac:TaxScheme>" +
                        "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";

                        // ISC subtotal, identical to the other branches.
                        if (comprobante.detalle[lnI].ISC > 0)
                        {
                            psComprobanteCreado += "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].BI_ISC + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].ISC + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                            "<cbc:Percent>" + comprobante.detalle[lnI].POR_ISC + "</cbc:Percent>" +
                            "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                            "<cbc:TierRange>" + comprobante.detalle[lnI].TIPO_ISC + "</cbc:TierRange>" +
                            "<cac:TaxScheme>" +
                            "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                            "<cbc:Name>ISC</cbc:Name>" +
                            "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                            "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                            "</cac:TaxSubtotal>";
                        }

                        // Item description and seller code, as in the other branches.
                        psComprobanteCreado += "</cac:TaxTotal>" +
                        "<cac:Item>" +
                        "<cbc:Description><![CDATA[" + comprobante.detalle[lnI].DESCRIPCION + "]]></cbc:Description>" +
                        "<cac:SellersItemIdentification>" +
                        "<cbc:ID><![CDATA[" + comprobante.detalle[lnI].CODIGO + "]]></cbc:ID>" +
                        "</cac:SellersItemIdentification>";

                        // Same exact-empty test on COD_SUNAT.
                        if (comprobante.detalle[lnI].COD_SUNAT != string.Empty)
                        {
                            psComprobanteCreado += "<cbc:ExtendedID>" + comprobante.detalle[lnI].COD_SUNAT + "</cbc:ExtendedID>";
                        }

                        // Additional properties follow the shared pattern.
                        for (int z = 0; z <= comprobante.detalle[lnI].adicional_detalle.Count - 1; z++)
                        {
                            psComprobanteCreado += "<cac:AdditionalItemProperty>" +
                            "<cbc:Name><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].NOMBRE + "]]></cbc:Name>" +
                            "<cbc:NameCode listName=\"Propiedad del item\" listAgencyName=\"PE:SUNAT\">" + comprobante.detalle[lnI].adicional_detalle[z].CODIGO + "</cbc:NameCode>" +
                            "<cbc:Value><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].VALOR + "]]></cbc:Value>" +
                            "</cac:AdditionalItemProperty>";
                        }

                        // Unlike every other branch, the final unit price is the literal 0.00
                        // rather than a line field.
                        psComprobanteCreado += "</cac:Item>" +
                        "<cac:Price>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">0.00</cbc:PriceAmount>" +
                        "</cac:Price>" +
                        "</cac:InvoiceLine>";
                    }

                    else if (comprobante.detalle[lnI].COD_TIPO_OPERACION == "15")
                    {
                        // Code "15": the line part matches code "20", with PRECIO_SIN_IMPUESTO as
                        // reference price, type 01, and the line's IGV as TaxAmount.
                        psComprobanteCreado += "<cac:InvoiceLine>" +
                        "<cbc:ID>" + comprobante.detalle[lnI].ITEM + "</cbc:ID>" +
                        "<cbc:InvoicedQuantity unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\" unitCodeListID=\"UN/ECE rec 20\" unitCodeListAgencyName=\"United Nation Economic Commission for Europe\">" + comprobante.detalle[lnI].CANTIDAD + "</cbc:InvoicedQuantity>" +
                        "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:LineExtensionAmount>" +
                        "<cac:PricingReference>" +
                        "<cac:AlternativeConditionPrice>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "<cbc:PriceTypeCode listName=\"SUNAT:Indicador de Tipo de Precio\" listAgencyName=\"PE:SUNAT\" listURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16\">01</cbc:PriceTypeCode>" +
                        "</cac:AlternativeConditionPrice>" +
                        "</cac:PricingReference>" +
                        "<cac:TaxTotal>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>";

                        // ICBPER block, unchanged from the other branches.
                        if (comprobante.detalle[lnI].FLG_ICBPER != null && comprobante.detalle[lnI].FLG_ICBPER > 0)
                        {
                            psComprobanteCreado += "<cbc:RoundingAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE_BP + "</cbc:RoundingAmount>" +
                            "<cbc:BaseUnitMeasure unitCode=\"" + comprobante.detalle[lnI].UNIDAD_MEDIDA + "\">" + Convert.ToDecimal(comprobante.detalle[lnI].CANTIDAD).ToString("0.00") + "</cbc:BaseUnitMeasure>" +
                            "<cbc:PerUnitAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPUESTO_BP + "</cbc:PerUnitAmount>";
                        }

                        // The subtotal uses scheme ID 1000 with the name text GRA and type VAT. It
                        // takes IMPORTE and IGV from the line and POR_IGV from the document.
                        psComprobanteCreado += "<cac:TaxSubtotal>" +
                        "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IMPORTE + "</cbc:TaxableAmount>" +
                        "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].IGV + "</cbc:TaxAmount>" +
                        "<cac:TaxCategory>" +
                        "<cbc:Percent>" + comprobante.POR_IGV + "</cbc:Percent>" +
                        "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                        "<cac:TaxScheme>" +
                        "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">1000</cbc:ID>" +
                        "<cbc:Name>GRA</cbc:Name>" +
                        "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>" +
                        "</cac:TaxScheme>" +
                        "</cac:TaxCategory>" +
                        "</cac:TaxSubtotal>";

                        // ISC subtotal, identical to the other branches.
                        if (comprobante.detalle[lnI].ISC > 0)
                        {
                            psComprobanteCreado += "<cac:TaxSubtotal>" +
                            "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].BI_ISC + "</cbc:TaxableAmount>" +
                            "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].ISC + "</cbc:TaxAmount>" +
                            "<cac:TaxCategory>" +
                            "<cbc:Percent>" + comprobante.detalle[lnI].POR_ISC + "</cbc:Percent>" +
                            "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[lnI].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>" +
                            "<cbc:TierRange>" + comprobante.detalle[lnI].TIPO_ISC + "</cbc:TierRange>" +
                            "<cac:TaxScheme>" +
                            "<cbc:ID schemeID=\"UN/ECE 5153\" schemeName=\"Codigo de tributos\" schemeAgencyName=\"PE:SUNAT\">2000</cbc:ID>" +
                            "<cbc:Name>ISC</cbc:Name>" +
                            "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>" +
                            "</cac:TaxScheme>" +
                            "</cac:TaxCategory>" +
                            "</cac:TaxSubtotal>";
                        }

                        // Item description and seller code, as in the other branches.
                        psComprobanteCreado += "</cac:TaxTotal>" +
                        "<cac:Item>" +
                        "<cbc:Description><![CDATA[" + comprobante.detalle[lnI].DESCRIPCION + "]]></cbc:Description>" +
                        "<cac:SellersItemIdentification>" +
                        "<cbc:ID><![CDATA[" + comprobante.detalle[lnI].CODIGO + "]]></cbc:ID>" +
                        "</cac:SellersItemIdentification>";

                        // Same exact-empty test on COD_SUNAT.
                        if (comprobante.detalle[lnI].COD_SUNAT != string.Empty)
                        {
                            psComprobanteCreado += "<cbc:ExtendedID>" + comprobante.detalle[lnI].COD_SUNAT + "</cbc:ExtendedID>";
                        }

                        // Additional properties follow the shared pattern.
                        for (int z = 0; z <= comprobante.detalle[lnI].adicional_detalle.Count - 1; z++)
                        {
                            psComprobanteCreado += "<cac:AdditionalItemProperty>" +
                            "<cbc:Name><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].NOMBRE + "]]></cbc:Name>" +
                            "<cbc:NameCode listName=\"Propiedad del item\" listAgencyName=\"PE:SUNAT\">" + comprobante.detalle[lnI].adicional_detalle[z].CODIGO + "</cbc:NameCode>" +
                            "<cbc:Value><![CDATA[" + comprobante.detalle[lnI].adicional_detalle[z].VALOR + "]]></cbc:Value>" +
                            "</cac:AdditionalItemProperty>";
                        }

                        // Ends the line with PRECIO_SIN_IMPUESTO as unit price.
                        psComprobanteCreado += "</cac:Item>" +
                        "<cac:Price>" +
                        "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[lnI].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>" +
                        "</cac:Price>" +
                        "</cac:InvoiceLine>";
                    }
                }

                // Closes the root element; the string now holds the whole document.
                psComprobanteCreado += "</Invoice>";

                // Parsing is the only well-formedness check. A raw field holding a markup
                // character makes LoadXml throw an XmlException, which the catch turns into code
                // 0123 without writing any file.
                XmlDocument lrXml = new XmlDocument();
                lrXml.LoadXml(psComprobanteCreado);
                // Save writes the parsed document to ruta + nomArchivo + ".xml", overwriting any
                // existing file of that name. A missing directory or denied access throws and is
                // reported the same way as a parse failure.
                lrXml.Save(ruta + nomArchivo + ".xml");

                // Success result: only Resultado and Mensaje carry information, and the remaining
                // four keys are returned as empty strings.
                return new Dictionary<string, string>
            {
                { "Resultado", "0000" },
                { "Mensaje", "Se creo el CPE con éxito" },
                { "HashCode", string.Empty },
                { "CodigoResultado", string.Empty },
                { "DescripcionResultado", string.Empty },
                { "XMLcontenidoBase64", string.Empty }
            };
            }
            catch (Exception ex)
            {
                // Catches every exception from the build, the parse or the save, including a null
                // list such as detalle or detalle_forma_pago. The message is passed back in
                // Mensaje and nothing is rethrown, so callers must check Resultado.
                return new Dictionary<string, string>
            {
                { "Resultado", "0123" },
                { "Mensaje", "No se pudo crear el CPE: " + ex.Message },
                { "HashCode", string.Empty },
                { "CodigoResultado", string.Empty },
                { "DescripcionResultado", string.Empty },
                { "XMLcontenidoBase64", string.Empty }
            };
            }
            finally
            {
                // Runs on both return paths and restores the culture captured before the try, so
                // the invariant setting does not leak into the rest of the caller's thread.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
