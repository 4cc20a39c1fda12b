/*
 * Builds a UBL 2.0 CreditNote XML document from a CPE object, writes it to disk, and reports the
 * outcome as a status dictionary instead of throwing. CPE_NC1 builds one long string in a fixed
 * order. First comes the header, with the reference to the modified document and the supplier and
 * customer parties. Then come the optional detraction, discount and advance blocks, a
 * document-level TaxTotal whose subtotals depend on which totals are positive, and one
 * CreditNoteLine per detail whose layout depends on COD_TIPO_OPERACION. Most text values pass
 * through EscaparXml, while amounts are appended by their default string conversion, which is why
 * the thread culture is invariant during the build. The finished string is parsed with LoadXml and
 * saved indented as UTF-8 to ruta + nomArchivo + ".xml". Success and failure both return the same
 * six keys.
 */
using System;
using System.Collections.Generic;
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

        //-----Soporta Nota de Credito Electrónica --version 1.0----------//
        public Dictionary<string, string> CPE_NC1(CPE comprobante, string nomArchivo, string ruta)
        {
            // The culture is captured before the try so that the finally block can restore it on
            // every exit path, including the return from the catch. Only the current thread's
            // culture is changed, so other threads keep their own settings throughout.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // Any exception raised while building the string, converting a quantity or price,
            // parsing the result or writing the file is turned into the error dictionary below. It
            // is not propagated to the caller.
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // i walks the detail lines. k indexes additional item properties in the GRA
                // branch, and j does the same in every other branch. They are declared at method
                // scope, so each for loop reuses the same variable.
                int i, k, j;
                // The document is only used to parse the finished string and serialize it again.
                // No nodes are built through the DOM API, so all structure comes from the
                // concatenated text.
                XmlDocument doc = new XmlDocument();
                // The header is one fixed expression, and the order of its elements is their order
                // in the output. NRO_DOCUMENTO_MODIFICA fills both ReferenceID and the
                // BillingReference ID, so one value names the modified document in both places.
                // NRO_DOCUMENTO_EMPRESA likewise fills both the supplier's account ID and
                // CompanyID. The prefixes cac, cbc, ext and the others are declared only on this
                // root element. Any fragment appended later must use these prefixes, or LoadXml
                // rejects the whole string. The empty ExtensionContent element is left unfilled by
                // this method.
                string xmlString = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" standalone=\"no\" ?>"
                + "<CreditNote xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ccts=\"urn:un:unece:uncefact:documentation:2\" xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns:qdt=\"urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2\" xmlns:sac=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1\" xmlns:udt=\"urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"

                + "<ext:UBLExtensions>"
                + "<ext:UBLExtension>"
                + "<ext:ExtensionContent />"
                + "</ext:UBLExtension>"
                + "</ext:UBLExtensions>"
                + "<cbc:UBLVersionID>2.0</cbc:UBLVersionID>"
                + "<cbc:CustomizationID schemeAgencyName=\"PE:SUNAT\">2.0</cbc:CustomizationID>"
                + "<cbc:ID>" + EscaparXml(comprobante.NRO_COMPROBANTE) + "</cbc:ID>"
                + "<cbc:IssueDate>" + EscaparXml(comprobante.FECHA_DOCUMENTO) + "</cbc:IssueDate>"
                + "<cbc:DocumentCurrencyCode>" + EscaparXml(comprobante.COD_MONEDA) + "</cbc:DocumentCurrencyCode>"
                + "<cac:DiscrepancyResponse>"
                + "<cbc:ReferenceID>" + EscaparXml(comprobante.NRO_DOCUMENTO_MODIFICA) + "</cbc:ReferenceID>"//serie y numero de comprobante
                + "<cbc:ResponseCode>" + EscaparXml(comprobante.COD_TIPO_MOTIVO) + "</cbc:ResponseCode>"
                + "<cbc:Description>" + EscaparXml(comprobante.DESCRIPCION_MOTIVO) + "</cbc:Description>"
                + "</cac:DiscrepancyResponse>"
                + "<cac:BillingReference>"
                + "<cac:InvoiceDocumentReference>"
                + "<cbc:ID>" + EscaparXml(comprobante.NRO_DOCUMENTO_MODIFICA) + "</cbc:ID>"
                + "<cbc:DocumentTypeCode>" + EscaparXml(comprobante.TIPO_COMPROBANTE_MODIFICA) + "</cbc:DocumentTypeCode>"
                + "</cac:InvoiceDocumentReference>"
                + "</cac:BillingReference>"

                //Datos de la Empresa
                + "<cac:AccountingSupplierParty>"
                + "<cbc:CustomerAssignedAccountID>" + EscaparXml(comprobante.NRO_DOCUMENTO_EMPRESA) + "</cbc:CustomerAssignedAccountID> "//Numero de RUC
                + "<cbc:AdditionalAccountID schemeName=\"Documento de Identidad\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + EscaparXml(comprobante.TIPO_DOCUMENTO_EMPRESA) + "</cbc:AdditionalAccountID> "
                + "<cac:Party>"
                + "<cac:PartyName>"
                + "<cbc:Name>" + EscaparXml(comprobante.TIPO_DOCUMENTO_EMPRESA) + "</cbc:Name>"
                + "</cac:PartyName>"
                + "<cac:PartyLegalEntity>"
                + "<cbc:RegistrationName>" + EscaparXml(comprobante.RAZON_SOCIAL_EMPRESA) + "</cbc:RegistrationName>"
                + "<cbc:Telephone>" + EscaparXml(comprobante.NOMBRE_COMERCIAL_EMPRESA) + "</cbc:Telephone>"
                + "<cbc:CompanyID schemeAgencyName=\"PE:SUNAT\" schemeID=\"6\" schemeName=\"Documento de Identidad\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + EscaparXml(comprobante.NRO_DOCUMENTO_EMPRESA) + "</cbc:CompanyID>"//Numero de RUC
                + "</cac:PartyLegalEntity>"
                + "</cac:Party>"
                + "</cac:AccountingSupplierParty>"

                //Datos del Cliente
                + "<cac:AccountingCustomerParty>"
                + "<cbc:CustomerAssignedAccountID>" + EscaparXml(comprobante.NRO_DOCUMENTO_CLIENTE) + "</cbc:CustomerAssignedAccountID>"
                + "<cbc:AdditionalAccountID schemeName=\"Documento de Identidad\" schemeAgencyName=\"PE:SUNAT\" schemeURI=\"urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06\">" + EscaparXml(comprobante.TIPO_DOCUMENTO_CLIENTE) + "</cbc:AdditionalAccountID>"
                + "<cac:Party>"
                + "<cac:PartyLegalEntity>"
                + "<cbc:RegistrationName>" + EscaparXml(comprobante.RAZON_SOCIAL_CLIENTE) + "</cbc:RegistrationName>"
                + "</cac:PartyLegalEntity>"
                + "</cac:Party>"
                + "</cac:AccountingCustomerParty>";


                // The detraction block is added only when TOTAL_DETRACCIONES is strictly positive;
                // zero or a negative value omits both PaymentMeans and PaymentTerms. The
                // PaymentMeans ID is the fixed text 002. The amount is appended unescaped under
                // the invariant culture, so a fractional value prints as 150.5 and never as 150,5.
                if (comprobante.TOTAL_DETRACCIONES > 0)
                { xmlString = xmlString + "<cac:PaymentMeans><cbc:ID>002</cbc:ID><cbc:PaymentMeansCode>" + EscaparXml(comprobante.CODIGO_DETRACCION) + "</cbc:PaymentMeansCode><cac:PayeeFinancialAccount><cbc:ID>" + EscaparXml(comprobante.POR_DETRACCION) + "</cbc:ID></cac:PayeeFinancialAccount></cac:PaymentMeans><cac:PaymentTerms><cbc:ID>Detraccion</cbc:ID><cbc:Amount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_DETRACCIONES + "</cbc:Amount></cac:PaymentTerms>"; }

                //totales generales
                if (comprobante.TOTAL_DESCUENTO > 0)
                {
                    // A global discount is written as an AllowanceCharge whose ChargeIndicator is
                    // false. It appears only for a strictly positive TOTAL_DESCUENTO and uses the
                    // same invariant-culture number formatting as every other amount.
                    xmlString = xmlString + "<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:Amount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_DESCUENTO + "</cbc:Amount></cac:AllowanceCharge>";
                }
                // The advance-regularization reference is emitted only when the flag equals
                // exactly 1. Any other value, such as 0 or 2, skips it.
                if (comprobante.FLG_REGU_ANTICIPO == 1)
                {
                    // DocumentType and DocumentStatusCode are both the fixed text 02. The
                    // regularized amount goes inside DocumentReference with the note's currency as
                    // its currencyID attribute.
                    xmlString = xmlString + "<cac:AdditionalDocumentReference><cbc:ID>" + EscaparXml(comprobante.NRO_COMPROBANTE_REF_ANT) + "</cbc:ID><cbc:DocumentType>02</cbc:DocumentType><cbc:DocumentStatusCode>02</cbc:DocumentStatusCode><cac:DocumentReference currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.MONTO_REGU_ANTICIPO + "</cac:DocumentReference></cac:AdditionalDocumentReference>";
                }

                // This opens the document-level TaxTotal and deliberately leaves it open. The
                // conditional subtotals that follow are appended inside it until the closing tag
                // on the totals line further down. Its TaxAmount is TOTAL_IGV as supplied, not a
                // sum of the subtotals computed here.
                xmlString = xmlString + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_IGV + "</cbc:TaxAmount>";
                // When ICBP is positive, the plastic-bag subtotal is written first within the
                // TaxTotal. It carries a TaxAmount but no TaxableAmount.
                if (comprobante.ICBP > 0)
                {
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.ICBP + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>7152</cbc:ID><cbc:Name>ICBPER</cbc:Name><cbc:TaxTypeCode>OTH</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*IGV*/
                if (comprobante.TOTAL_EXPORTACION == 0)
                {
                    // The IGV subtotal is written only when TOTAL_EXPORTACION is exactly zero, and
                    // the export subtotal below is written only when it is above zero. A negative
                    // export total therefore emits neither. For example, TOTAL_EXPORTACION 0 with
                    // TOTAL_GRAVADAS 100 yields TaxableAmount 100, and TaxAmount takes TOTAL_IGV.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_GRAVADAS + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_IGV + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>1000</cbc:ID><cbc:Name>IGV</cbc:Name><cbc:TaxTypeCode>VAT</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*ISC*/
                if (comprobante.TOTAL_ISC > 0)
                {
                    // The ISC subtotal uses TOTAL_ISC for both TaxableAmount and TaxAmount, and
                    // its scheme is fixed as 2000, ISC, EXC.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_ISC + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_ISC + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>2000</cbc:ID><cbc:Name>ISC</cbc:Name><cbc:TaxTypeCode>EXC</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*EXPORTACION*/
                if (comprobante.TOTAL_EXPORTACION > 0)
                {
                    // The export, free, exonerated and unaffected subtotals each write their total
                    // as TaxableAmount and leave TaxAmount as an empty element. Their scheme IDs
                    // are fixed at 9995 to 9998.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_EXPORTACION + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9995</cbc:ID><cbc:Name>EXP</cbc:Name><cbc:TaxTypeCode>FRE</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*GRATUITAS*/
                if (comprobante.TOTAL_GRATUITAS > 0)
                {
                    // Each of these subtotals is tested independently, so several can appear
                    // together. They always follow the fixed order ICBP, IGV, ISC, EXP, GRA, EXO,
                    // INA, OTROS, whatever the size of the amounts.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_GRATUITAS + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9996</cbc:ID><cbc:Name>GRA</cbc:Name><cbc:TaxTypeCode>FRE</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*EXONERADA*/
                if (comprobante.TOTAL_EXONERADAS > 0)
                {
                    // Unlike the export, free and unaffected subtotals, which use the FRE type
                    // code, the exonerated subtotal carries TaxTypeCode VAT.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_EXONERADAS + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9997</cbc:ID><cbc:Name>EXO</cbc:Name><cbc:TaxTypeCode>VAT</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }
                /*INAFECTA*/
                if (comprobante.TOTAL_INAFECTA > 0)
                {
                    // The unaffected subtotal is added only for a strictly positive
                    // TOTAL_INAFECTA, with scheme 9998, INA, FRE.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_INAFECTA + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9998</cbc:ID><cbc:Name>INA</cbc:Name><cbc:TaxTypeCode>FRE</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }

                // The catch-all subtotal for other charges is the last child of the TaxTotal, and
                // like ISC it repeats one value in both amount fields.
                if (comprobante.TOTAL_OTR_IMP > 0)
                {
                    // TOTAL_OTR_IMP fills both TaxableAmount and TaxAmount, and the scheme is
                    // fixed as 9999, OTROS, OTH.
                    xmlString = xmlString + "<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_OTR_IMP + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL_OTR_IMP + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9999</cbc:ID><cbc:Name>OTROS</cbc:Name><cbc:TaxTypeCode>OTH</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>";
                }

                // This closes the TaxTotal opened above and adds a LegalMonetaryTotal holding only
                // PayableAmount, which is TOTAL. Credit-note lines are appended after this, so
                // they follow the totals in the output. The detail loop runs i from 0 to Count -
                // 1; an empty list produces a note with no lines, which still parses. A null
                // detalle list throws and ends in the error dictionary.
                xmlString = xmlString + "</cac:TaxTotal><cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.TOTAL + "</cbc:PayableAmount></cac:LegalMonetaryTotal>";


                //detalle del documento
                //recorro la lista para obtener la lista de detalles que conforman el comprobante
                for (i = 0; i <= comprobante.detalle.Count - 1; i++)
                {

                    //Operaciones: Nod. 01 Tipo de Operación = Gratuita
                    if (comprobante.detalle[i].COD_TIPO_OPERACION == "GRA")
                    {
                        // Lines are dispatched on an exact, case-sensitive match of
                        // COD_TIPO_OPERACION against GRA, ONE, OEN, EXP and EXO. Any other value,
                        // including lowercase or null, emits nothing for that line. In this
                        // free-line branch, the first reference price is PRECIO_SIN_IMPUESTO
                        // converted to decimal and rounded by Math.Round's default to-even rule:
                        // 12.345 becomes 12.34, while 12.355 becomes 12.36. A value that cannot be
                        // converted throws. CANTIDAD is written as its escaped string form,
                        // unchanged.
                        xmlString = xmlString + "<cac:CreditNoteLine>"
                        + "<cbc:ID>" + EscaparXml(comprobante.detalle[i].ITEM) + "</cbc:ID>"
                        + "<cbc:CreditedQuantity unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + EscaparXml(comprobante.detalle[i].CANTIDAD) + "</cbc:CreditedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:LineExtensionAmount>"
                        + "<cac:PricingReference>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + Math.Round(Convert.ToDecimal(comprobante.detalle[i].PRECIO_SIN_IMPUESTO), 2) + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>" + EscaparXml(comprobante.detalle[i].PRECIO_TIPO_CODIGO) + "</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IGV + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>02</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "</cac:PricingReference>";

                        /*BOLSAS POR PLASTICO*/
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // When FLG_ICBPER is positive, the plastic-bag charge gets its own
                            // TaxTotal, placed before the line's main TaxTotal. PerUnitAmount
                            // carries CANTIDAD converted to decimal and formatted with "0", so no
                            // decimals survive: 3 prints as 3 and 2.7 as 3. IMPUESTO_BP is written
                            // inside the Name element with a currencyID attribute. The same block
                            // recurs unchanged in every other branch.
                            xmlString = xmlString + "<cac:TaxTotal>"
                            + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE_BP + "</cbc:TaxAmount> "
                            + "<cac:TaxSubtotal>"
                            + "<cac:TaxCategory>"
                            + "<cbc:PerUnitAmount unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("0") + "</cbc:PerUnitAmount>"
                            + "<cac:TaxScheme>"
                            + "<cbc:ID>7152</cbc:ID>"
                            + "<cbc:Name currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPUESTO_BP + "</cbc:Name>"
                            + "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>"
                            + "</cac:TaxScheme>"
                            + "</cac:TaxCategory>"
                            + "</cac:TaxSubtotal>"
                            + "</cac:TaxTotal>";
                        }

                        // This is the free line's main TaxTotal. Its TaxAmount is the line
                        // IMPORTE, and its single subtotal carries the line IGV with POR_IGV as
                        // Percent under the fixed 9996, GRA, FRE scheme. TaxExemptionReasonCode is
                        // COD_TIPO_OPERACION itself, so it always reads GRA here. The TaxTotal is
                        // closed in the same expression, so no ISC subtotal can join it. The Item
                        // element is opened here and stays open for the optional parts.
                        xmlString = xmlString + "<cac:TaxTotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:TaxAmount>"
                        + "<cac:TaxSubtotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IGV + "</cbc:TaxAmount>"
                        + "<cbc:Percent>" + comprobante.POR_IGV + "</cbc:Percent>"
                        + "<cac:TaxCategory>"
                        + "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>"
                        + "<cac:TaxScheme>"
                        + "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"UN/ECE 5153\" schemeName=\"Tax Category Identifier\">9996</cbc:ID>"
                        + "<cbc:Name>GRA</cbc:Name>"
                        + "<cbc:TaxTypeCode>FRE</cbc:TaxTypeCode>"
                        + "</cac:TaxScheme>"
                        + "</cac:TaxCategory>"
                        + "</cac:TaxSubtotal>"
                        + "</cac:TaxTotal>"
                        + "<cac:Item><cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>"
                        + "<cac:SellersItemIdentification><cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID></cac:SellersItemIdentification>";

                        /*CODIGO PRODUCTOS SUNAT*/
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            // The classification block is skipped only when COD_SUNAT equals
                            // string.Empty. A null value is not equal to it, so the block is still
                            // written, and EscaparXml renders the null as empty text.
                            xmlString = xmlString + "<cac:CommodityClassification>"
                                            + "<cbc:ItemClassificationCode listID=\"UNSPSC\" listAgencyName=\"GS1 US\" listName=\"Item Classification\">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode> "
                                            + "</cac:CommodityClassification>";
                        }

                        // Each adicional_detalle entry becomes one AdditionalItemProperty inside
                        // the still-open Item, in list order. An empty list adds nothing. A null
                        // list throws and leads to the error dictionary.
                        for (k = 0; k <= comprobante.detalle[i].adicional_detalle.Count - 1; k++)
                        {
                            // NOMBRE, CODIGO and VALOR are all escaped, so markup characters in a
                            // property value become entities rather than breaking the document.
                            xmlString = xmlString + "<cac:AdditionalItemProperty>"
                            + "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].NOMBRE) + "</cbc:Name>"
                            + "<cbc:NameCode>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].CODIGO) + "</cbc:NameCode>"
                            + "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[k].VALOR) + "</cbc:Value>"
                            + "</cac:AdditionalItemProperty>";
                        }
                        // This closes Item and the line. The unit price is appended with its default string
                        // conversion.
                        xmlString = xmlString + "</cac:Item>"
                        + "<cac:Price>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "</cac:Price>"
                        + "</cac:CreditNoteLine>";

                    }
                    //Operaciones: Nod. 01 Tipo de Operación = Onerosas
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "ONE")
                    {
                        // In the onerous-line branch, the first reference price is PRECIO as
                        // given, with type 01. The type 02 price is written as an empty element.
                        // The rest of the line opening matches the free-line branch.
                        xmlString = xmlString + "<cac:CreditNoteLine>"
                        + "<cbc:ID>" + EscaparXml(comprobante.detalle[i].ITEM) + "</cbc:ID>"
                        + "<cbc:CreditedQuantity unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + EscaparXml(comprobante.detalle[i].CANTIDAD) + "</cbc:CreditedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:LineExtensionAmount>"
                        + "<cac:PricingReference>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>01</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>02</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "</cac:PricingReference>";

                        /*BOLSAS POR PLASTICO*/
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // The plastic-bag TaxTotal has the same shape as in the free-line
                            // branch. It again precedes the line's main TaxTotal.
                            xmlString = xmlString + "<cac:TaxTotal>"
                            + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE_BP + "</cbc:TaxAmount> "
                            + "<cac:TaxSubtotal>"
                            + "<cac:TaxCategory>"
                            + "<cbc:PerUnitAmount unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("0") + "</cbc:PerUnitAmount>"
                            + "<cac:TaxScheme>"
                            + "<cbc:ID>7152</cbc:ID>"
                            + "<cbc:Name currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPUESTO_BP + "</cbc:Name>"
                            + "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>"
                            + "</cac:TaxScheme>"
                            + "</cac:TaxCategory>"
                            + "</cac:TaxSubtotal>"
                            + "</cac:TaxTotal>";
                        }
                        // This opens the line's main TaxTotal and leaves it open after the first
                        // subtotal so that the optional ISC subtotal can be nested inside. The
                        // closing tag follows the ISC check. The first subtotal's TaxAmount and
                        // its TaxScheme ID are empty elements, and its exemption code is
                        // COD_TIPO_OPERACION, here always ONE.
                        xmlString = xmlString + "<cac:TaxTotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:TaxAmount>"
                        + "<cac:TaxSubtotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount>"
                        + "<cac:TaxCategory>"
                        + "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>"
                        + "<cac:TaxScheme>"
                        + "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"UN/ECE 5153\" schemeName=\"Tax Category Identifier\"></cbc:ID>"
                        + "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>"

                        + "</cac:TaxScheme>"
                        + "</cac:TaxCategory>"
                        + "</cac:TaxSubtotal>";

                        /*ISC*/
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            // The ISC subtotal is added only when the line's ISC is strictly
                            // positive. BI_ISC is its taxable base, ISC the amount and POR_ISC the
                            // percent. TierRange repeats COD_TIPO_OPERACION, and TierRate is the
                            // escaped TIPO_ISC. The scheme is fixed as 2000, ISC, EXC.
                            xmlString = xmlString + "<cac:TaxSubtotal>"
                           + "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].BI_ISC + "</cbc:TaxableAmount> "
                           + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount> "
                           + "<cbc:Percent>" + comprobante.detalle[i].POR_ISC + "</cbc:Percent> "
                           + "<cbc:TierRange>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TierRange> "
                           + "<cbc:TierRate>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRate>"
                           + "<cac:TaxCategory>"
                           + "<cac:TaxScheme>"
                           + "<cbc:ID>2000</cbc:ID>"
                           + "<cbc:Name>ISC</cbc:Name>"
                           + "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>"
                           + "</cac:TaxScheme>"
                           + "</cac:TaxCategory>" +
                           "</cac:TaxSubtotal>";
                        }

                        // This closes the TaxTotal left open above, whether or not an ISC subtotal
                        // was added, then opens Item with the escaped description and seller code.
                        xmlString = xmlString + "</cac:TaxTotal>"
                        + "<cac:Item><cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>"
                        + "<cac:SellersItemIdentification><cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID></cac:SellersItemIdentification>";

                        /*CODIGO PRODUCTOS SUNAT*/
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            // The classification block uses the same string.Empty test as in the
                            // free-line branch, with the same behaviour for null.
                            xmlString = xmlString + "<cac:CommodityClassification>"
                                            + "<cbc:ItemClassificationCode listID=\"UNSPSC\" listAgencyName=\"GS1 US\" listName=\"Item Classification\">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode> "
                                            + "</cac:CommodityClassification>";
                        }

                        // Additional properties are appended in list order inside Item, indexed by
                        // j instead of k.
                        for (j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            // Every field here is escaped, as in the free-line branch.
                            xmlString = xmlString + "<cac:AdditionalItemProperty>"
                            + "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + "</cbc:Name>"
                            + "<cbc:NameCode>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].CODIGO) + "</cbc:NameCode>"
                            + "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].VALOR) + "</cbc:Value>"
                            + "</cac:AdditionalItemProperty>";
                        }

                        // This closes Item, writes PRECIO as the unit price and closes the line,
                        // which leaves the string balanced before the next detail.
                        xmlString = xmlString + "</cac:Item>"
                        + "<cac:Price>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "</cac:Price>"
                        + "</cac:CreditNoteLine>";
                    }
                    //Operaciones: Nod. 01 Tipo de Operación = Onerosas con retiro de bienes o servicios prestados a título gratuito
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "OEN")
                    {
                        // The OEN branch opens its line exactly as the ONE branch does: PRECIO
                        // with type 01, and an empty type 02 price.
                        xmlString = xmlString + "<cac:CreditNoteLine>"
                        + "<cbc:ID>" + EscaparXml(comprobante.detalle[i].ITEM) + "</cbc:ID>"
                        + "<cbc:CreditedQuantity unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + EscaparXml(comprobante.detalle[i].CANTIDAD) + "</cbc:CreditedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:LineExtensionAmount>"
                        + "<cac:PricingReference>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>01</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>02</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "</cac:PricingReference>";

                        /*BOLSAS POR PLASTICO*/
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // The plastic-bag TaxTotal here is identical to the ones in the other
                            // branches.
                            xmlString = xmlString + "<cac:TaxTotal>"
                            + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE_BP + "</cbc:TaxAmount> "
                            + "<cac:TaxSubtotal>"
                            + "<cac:TaxCategory>"
                            + "<cbc:PerUnitAmount unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("0") + "</cbc:PerUnitAmount>"
                            + "<cac:TaxScheme>"
                            + "<cbc:ID>7152</cbc:ID>"
                            + "<cbc:Name currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPUESTO_BP + "</cbc:Name>"
                            + "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>"
                            + "</cac:TaxScheme>"
                            + "</cac:TaxCategory>"
                            + "</cac:TaxSubtotal>"
                            + "</cac:TaxTotal>";
                        }
                        // The main TaxTotal is left open for ISC just as in the ONE branch. The
                        // only difference is that the exemption code reads OEN.
                        xmlString = xmlString + "<cac:TaxTotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:TaxAmount>"
                        + "<cac:TaxSubtotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount>"
                        + "<cac:TaxCategory>"
                        + "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>"
                        + "<cac:TaxScheme>"
                        + "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"UN/ECE 5153\" schemeName=\"Tax Category Identifier\"></cbc:ID>"
                        + "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>"
                        + "</cac:TaxScheme>"
                        + "</cac:TaxCategory>"
                        + "</cac:TaxSubtotal>";

                        /*ISC*/
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            // The ISC subtotal is conditional on a positive line ISC and has the
                            // same field layout as in the ONE branch.
                            xmlString = xmlString + "<cac:TaxSubtotal>"
                           + "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].BI_ISC + "</cbc:TaxableAmount> "
                           + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount> "
                           + "<cbc:Percent>" + comprobante.detalle[i].POR_ISC + "</cbc:Percent> "
                           + "<cbc:TierRange>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TierRange> "
                           + "<cbc:TierRate>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRate>"
                           + "<cac:TaxCategory>"
                           + "<cac:TaxScheme>"
                           + "<cbc:ID>2000</cbc:ID>"
                           + "<cbc:Name>ISC</cbc:Name>"
                           + "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>"
                           + "</cac:TaxScheme>"
                           + "</cac:TaxCategory>" +
                           "</cac:TaxSubtotal>";
                        }

                        // This closes the TaxTotal and opens Item. The same pattern is needed in
                        // every non-GRA branch, or the string will not parse.
                        xmlString = xmlString + "</cac:TaxTotal>"
                        + "<cac:Item><cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>"
                        + "<cac:SellersItemIdentification><cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID></cac:SellersItemIdentification>";

                        /*CODIGO PRODUCTOS SUNAT*/
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            // The classification block follows the same rule as in the other
                            // branches.
                            xmlString = xmlString + "<cac:CommodityClassification>"
                                            + "<cbc:ItemClassificationCode listID=\"UNSPSC\" listAgencyName=\"GS1 US\" listName=\"Item Classification\">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode> "
                                            + "</cac:CommodityClassification>";
                        }

                        // Additional properties are appended inside Item in list order.
                        for (j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            // The escaping here matches the other branches.
                            xmlString = xmlString + "<cac:AdditionalItemProperty>"
                            + "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + "</cbc:Name>"
                            + "<cbc:NameCode>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].CODIGO) + "</cbc:NameCode>"
                            + "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].VALOR) + "</cbc:Value>"
                            + "</cac:AdditionalItemProperty>";
                        }

                        // Unlike ONE, which writes PRECIO here, this branch writes
                        // PRECIO_SIN_IMPUESTO as the unit price, by its default string conversion
                        // and without the two-decimal rounding used in the free-line branch.
                        xmlString = xmlString + "</cac:Item>"
                        + "<cac:Price>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO_SIN_IMPUESTO + "</cbc:PriceAmount>"
                        + "</cac:Price>"
                        + "</cac:CreditNoteLine>";
                    }
                    //Operaciones: Nod. 01 Tipo de Operación = Exportación de bienes o servicios
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "EXP")
                    {
                        // The export branch opens its line with the same layout as ONE and OEN.
                        xmlString = xmlString + "<cac:CreditNoteLine>"
                        + "<cbc:ID>" + EscaparXml(comprobante.detalle[i].ITEM) + "</cbc:ID>"
                        + "<cbc:CreditedQuantity unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + EscaparXml(comprobante.detalle[i].CANTIDAD) + "</cbc:CreditedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:LineExtensionAmount>"
                        + "<cac:PricingReference>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>01</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>02</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "</cac:PricingReference>";

                        /*BOLSAS POR PLASTICO*/
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // The plastic-bag TaxTotal has the same shape as everywhere else.
                            xmlString = xmlString + "<cac:TaxTotal>"
                            + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE_BP + "</cbc:TaxAmount> "
                            + "<cac:TaxSubtotal>"
                            + "<cac:TaxCategory>"
                            + "<cbc:PerUnitAmount unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("0") + "</cbc:PerUnitAmount>"
                            + "<cac:TaxScheme>"
                            + "<cbc:ID>7152</cbc:ID>"
                            + "<cbc:Name currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPUESTO_BP + "</cbc:Name>"
                            + "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>"
                            + "</cac:TaxScheme>"
                            + "</cac:TaxCategory>"
                            + "</cac:TaxSubtotal>"
                            + "</cac:TaxTotal>";
                        }
                        // The TaxTotal is left open for an optional ISC subtotal, and the
                        // exemption code reads EXP.
                        xmlString = xmlString + "<cac:TaxTotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:TaxAmount>"
                        + "<cac:TaxSubtotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount>"
                        + "<cac:TaxCategory>"
                        + "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>"
                        + "<cac:TaxScheme>"
                        + "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"UN/ECE 5153\" schemeName=\"Tax Category Identifier\"></cbc:ID>"
                        + "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>"
                        + "</cac:TaxScheme>"
                        + "</cac:TaxCategory>"
                        + "</cac:TaxSubtotal>";

                        /*ISC*/
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            // The ISC subtotal is added only for a positive line ISC, with the
                            // layout already used above.
                            xmlString = xmlString + "<cac:TaxSubtotal>"
                           + "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].BI_ISC + "</cbc:TaxableAmount> "
                           + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount> "
                           + "<cbc:Percent>" + comprobante.detalle[i].POR_ISC + "</cbc:Percent> "
                           + "<cbc:TierRange>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TierRange> "
                           + "<cbc:TierRate>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRate>"
                           + "<cac:TaxCategory>"
                           + "<cac:TaxScheme>"
                           + "<cbc:ID>2000</cbc:ID>"
                           + "<cbc:Name>ISC</cbc:Name>"
                           + "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>"
                           + "</cac:TaxScheme>"
                           + "</cac:TaxCategory>" +
                           "</cac:TaxSubtotal>";
                        }

                        // This closes the TaxTotal and opens Item for the export line.
                        xmlString = xmlString + "</cac:TaxTotal>"
                        + "<cac:Item><cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>"
                        + "<cac:SellersItemIdentification><cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID></cac:SellersItemIdentification>";

                        /*CODIGO PRODUCTOS SUNAT*/
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            // The classification block follows the same string.Empty test as in
                            // the other branches.
                            xmlString = xmlString + "<cac:CommodityClassification>"
                                            + "<cbc:ItemClassificationCode listID=\"UNSPSC\" listAgencyName=\"GS1 US\" listName=\"Item Classification\">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode> "
                                            + "</cac:CommodityClassification>";
                        }

                        // Properties are appended in list order.
                        for (j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            // Each property field is escaped.
                            xmlString = xmlString + "<cac:AdditionalItemProperty>"
                            + "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + "</cbc:Name>"
                            + "<cbc:NameCode>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].CODIGO) + "</cbc:NameCode>"
                            + "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].VALOR) + "</cbc:Value>"
                            + "</cac:AdditionalItemProperty>";
                        }

                        // In the export branch the unit price is written as an empty PriceAmount
                        // element carrying only the currency attribute.
                        xmlString = xmlString + "</cac:Item>"
                        + "<cac:Price>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "</cac:Price>"
                        + "</cac:CreditNoteLine>";
                    }
                    else if (comprobante.detalle[i].COD_TIPO_OPERACION == "EXO")
                    {
                        // The EXO branch opens its line with the same layout as ONE, OEN and EXP.
                        xmlString = xmlString + "<cac:CreditNoteLine>"
                        + "<cbc:ID>" + EscaparXml(comprobante.detalle[i].ITEM) + "</cbc:ID>"
                        + "<cbc:CreditedQuantity unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + EscaparXml(comprobante.detalle[i].CANTIDAD) + "</cbc:CreditedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:LineExtensionAmount>"
                        + "<cac:PricingReference>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].PRECIO + "</cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>01</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "<cac:AlternativeConditionPrice>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "<cbc:PriceTypeCode>02</cbc:PriceTypeCode>"
                        + "</cac:AlternativeConditionPrice>"
                        + "</cac:PricingReference>";

                        /*BOLSAS POR PLASTICO*/
                        if (comprobante.detalle[i].FLG_ICBPER > 0)
                        {
                            // The plastic-bag TaxTotal here is identical to the earlier ones.
                            xmlString = xmlString + "<cac:TaxTotal>"
                            + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE_BP + "</cbc:TaxAmount> "
                            + "<cac:TaxSubtotal>"
                            + "<cac:TaxCategory>"
                            + "<cbc:PerUnitAmount unitCode=\"" + EscaparXml(comprobante.detalle[i].UNIDAD_MEDIDA) + "\">" + Convert.ToDecimal(comprobante.detalle[i].CANTIDAD).ToString("0") + "</cbc:PerUnitAmount>"
                            + "<cac:TaxScheme>"
                            + "<cbc:ID>7152</cbc:ID>"
                            + "<cbc:Name currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPUESTO_BP + "</cbc:Name>"
                            + "<cbc:TaxTypeCode>OTH</cbc:TaxTypeCode>"
                            + "</cac:TaxScheme>"
                            + "</cac:TaxCategory>"
                            + "</cac:TaxSubtotal>"
                            + "</cac:TaxTotal>";
                        }
                        // The TaxTotal is left open for an optional ISC subtotal, with the
                        // exemption code EXO.
                        xmlString = xmlString + "<cac:TaxTotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].IMPORTE + "</cbc:TaxAmount>"
                        + "<cac:TaxSubtotal>"
                        + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:TaxAmount>"
                        + "<cac:TaxCategory>"
                        + "<cbc:TaxExemptionReasonCode>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TaxExemptionReasonCode>"
                        + "<cac:TaxScheme>"
                        + "<cbc:ID schemeAgencyName=\"PE:SUNAT\" schemeID=\"UN/ECE 5153\" schemeName=\"Tax Category Identifier\"></cbc:ID>"
                        + "<cbc:TaxTypeCode>VAT</cbc:TaxTypeCode>"
                        + "</cac:TaxScheme>"
                        + "</cac:TaxCategory>"
                        + "</cac:TaxSubtotal>";

                        /*ISC*/
                        if (comprobante.detalle[i].ISC > 0)
                        {
                            // The ISC subtotal is conditional on a positive line ISC.
                            xmlString = xmlString + "<cac:TaxSubtotal>"
                           + "<cbc:TaxableAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].BI_ISC + "</cbc:TaxableAmount> "
                           + "<cbc:TaxAmount currencyID=\"" + comprobante.COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount> "
                           + "<cbc:Percent>" + comprobante.detalle[i].POR_ISC + "</cbc:Percent> "
                           + "<cbc:TierRange>" + comprobante.detalle[i].COD_TIPO_OPERACION + "</cbc:TierRange> "
                           + "<cbc:TierRate>" + EscaparXml(comprobante.detalle[i].TIPO_ISC) + "</cbc:TierRate>"
                           + "<cac:TaxCategory>"
                           + "<cac:TaxScheme>"
                           + "<cbc:ID>2000</cbc:ID>"
                           + "<cbc:Name>ISC</cbc:Name>"
                           + "<cbc:TaxTypeCode>EXC</cbc:TaxTypeCode>"
                           + "</cac:TaxScheme>"
                           + "</cac:TaxCategory>" +
                           "</cac:TaxSubtotal>";
                        }

                        // This closes the TaxTotal and opens Item.
                        xmlString = xmlString + "</cac:TaxTotal>"
                        + "<cac:Item><cbc:Description>" + EscaparXml(comprobante.detalle[i].DESCRIPCION) + "</cbc:Description>"
                        + "<cac:SellersItemIdentification><cbc:ID>" + EscaparXml(comprobante.detalle[i].CODIGO) + "</cbc:ID></cac:SellersItemIdentification>";

                        /*CODIGO PRODUCTOS SUNAT*/
                        if (comprobante.detalle[i].COD_SUNAT != string.Empty)
                        {
                            // The classification block uses the same string.Empty test as in the
                            // other branches.
                            xmlString = xmlString + "<cac:CommodityClassification>"
                                            + "<cbc:ItemClassificationCode listID=\"UNSPSC\" listAgencyName=\"GS1 US\" listName=\"Item Classification\">" + EscaparXml(comprobante.detalle[i].COD_SUNAT) + "</cbc:ItemClassificationCode> "
                                            + "</cac:CommodityClassification>";
                        }

                        // Properties are appended in list order.
                        for (j = 0; j <= comprobante.detalle[i].adicional_detalle.Count - 1; j++)
                        {
                            // Each property field is escaped.
                            xmlString = xmlString + "<cac:AdditionalItemProperty>"
                            + "<cbc:Name>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].NOMBRE) + "</cbc:Name>"
                            + "<cbc:NameCode>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].CODIGO) + "</cbc:NameCode>"
                            + "<cbc:Value>" + EscaparXml(comprobante.detalle[i].adicional_detalle[j].VALOR) + "</cbc:Value>"
                            + "</cac:AdditionalItemProperty>";
                        }

                        // As in the export branch, the unit price element is emitted empty.
                        xmlString = xmlString + "</cac:Item>"
                        + "<cac:Price>"
                        + "<cbc:PriceAmount currencyID=\"" + comprobante.COD_MONEDA + "\"></cbc:PriceAmount>"
                        + "</cac:Price>"
                        + "</cac:CreditNoteLine>";
                    }

                }
                // The root is closed only after every detail has been appended. Each branch must
                // therefore leave all of its own elements closed, or LoadXml throws below.
                xmlString = xmlString + "</CreditNote>";

                // LoadXml checks that the string is well-formed, including its prefixes. An
                // ill-formed string raises an XmlException, which leads to the error dictionary,
                // and no file is written because saving comes later. The input is already a .NET
                // string, so the ISO-8859-1 declaration does not govern how it is read. With the
                // default PreserveWhitespace of false, the stray spaces after some closing tags
                // are dropped as insignificant whitespace.
                doc.LoadXml(xmlString);

                // Configura el objeto para que el XML este identado y con codificación UTF-8
                XmlWriterSettings settings = new XmlWriterSettings();
                // Passing true makes the encoding emit a UTF-8 byte order mark at the start of the
                // file.
                settings.Encoding = new UTF8Encoding(true);
                // Indentation adds whitespace between elements for readability. Text inside
                // elements is not changed.
                settings.Indent = true;

                // The target path is plain concatenation: ruta "out/" with nomArchivo "nc1" gives
                // "out/nc1.xml". A ruta without a trailing separator runs straight into the file
                // name. An existing file at that path is replaced. A missing directory throws and
                // leads to the error dictionary.
                using (XmlWriter writer = XmlWriter.Create(ruta + nomArchivo + ".xml", settings))
                {
                    // The using block disposes the writer, which flushes and closes the file
                    // before the success dictionary is built. A returned success therefore means
                    // the file is complete.
                    doc.Save(writer);
                }


                // The success and error dictionaries carry the same six keys, so callers can read
                // any key without checking that it exists.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // "0" marks success here, and the catch block uses "1" for failure.
                dictionary.Add("mensaje", "0");/*EXITOSO*/
                // This fixed, human-readable message is returned on success.
                dictionary.Add("info_mensaje", "Se Creó Correctamente XML Nota de Crédito");
                // The request-related keys are present only as empty placeholders; this method
                // never fills them.
                dictionary.Add("codigoRequest", string.Empty);
                // This is another empty placeholder, kept for key parity with the error path.
                dictionary.Add("descripcionRequest", string.Empty);
                // The result key is also left empty here.
                dictionary.Add("resultadoRequest", string.Empty);
                // xmlFirmado stays empty because this method writes an unsigned document.
                dictionary.Add("xmlFirmado", string.Empty);

                // The finally block still runs after this return and restores the culture.
                return dictionary;
            }
            catch (Exception ex)
            {
                // The failure result is built with the same keys as on success, so that the caller
                // sees one dictionary shape either way.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // "1" is the failure marker that callers compare against "0".
                dictionary.Add("mensaje", "1");/*ERROR*/
                // The exception message gets a "1 - " prefix, so a message X is returned as "1 -
                // X". The stack trace and exception type are not kept.
                dictionary.Add("info_mensaje", "1 - " + ex.Message);
                // This is an empty placeholder, as on success.
                dictionary.Add("codigoRequest", string.Empty);
                // The description key is left empty.
                dictionary.Add("descripcionRequest", string.Empty);
                // The result key is left empty.
                dictionary.Add("resultadoRequest", string.Empty);
                // No XML is reported on failure.
                dictionary.Add("xmlFirmado", string.Empty);

                // The culture is restored in finally after this return as well.
                return dictionary;
            }
            finally
            {
                // This runs on both the success and error paths, so the thread leaves this method
                // with the culture it had on entry, even if it was not the invariant one.
                Thread.CurrentThread.CurrentCulture = cultura;
            }


        }

        /// <summary>
        /// Convert.ToString turns a null argument into an empty string and converts any other
        /// object by its own conversion, under whatever culture the calling thread has.
        /// SecurityElement.Escape also replaces double and single quotes, so a value such as a"b
        /// placed in a quoted attribute like unitCode becomes a&amp;quot;b and cannot end the
        /// attribute early. Being private in a partial class, the method can also be called from
        /// the other parts of CrearXML.
        /// </summary>
        private static string EscaparXml(object valor)
        {
            // For example, "A&B <1>" becomes "A&amp;B &lt;1&gt;".
            return SecurityElement.Escape(Convert.ToString(valor));
        }

    }
}
