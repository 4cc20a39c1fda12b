/*
 * Builds two UBL summary XML files: a SummaryDocuments listing of receipts and a VoidedDocuments
 * listing of cancelled documents. Each method concatenates a header taken from the summary object
 * with one line element per detalle entry, parses the string with XmlDocument.LoadXml and saves it
 * as ruta + nomArchivo + ".xml". Both methods use the same header shape, in which the
 * CODIGO-SERIE-SECUENCIA id is repeated as document ID, signature ID and signature URI. Both
 * return the same six-key result dictionary. Any exception, whether from building, parsing or
 * saving, is caught and reported through that dictionary rather than thrown.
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
        /// Writes a SummaryDocuments file for the summary and its detalle lines and reports the
        /// outcome under the keys Estatus, Mensaje, hash, pdf_base64, xml_base64 and cdr_base64. On
        /// success Estatus is "true" and the other five values are empty. On failure Estatus is
        /// "false" and Mensaje carries the exception text. The file is written unsigned, since
        /// ExtensionContent is left empty and nothing here fills it.
        /// </summary>
        public Dictionary<string, string> ResumenBoleta1(CPE_RESUMEN_BOLETA comprobante, string nomArchivo, string ruta)
        {
            // Saved before the switch so the finally block can put it back even when building or
            // saving throws.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Amounts are written with a point as the decimal separator, whatever the
                // machine's regional settings; the caller's culture is restored on the way out.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                System.Xml.XmlDocument xdocReporte = new System.Xml.XmlDocument();
                // Header values are inserted as raw text, so a name containing & or < makes
                // LoadXml throw below and the method returns a false status. The same id, for
                // example "RC-A-3" from CODIGO "RC", SERIE "A" and SECUENCIA 3, fills the document
                // ID, the signature ID and the signature URI. The issuer's AdditionalAccountID is
                // the fixed value 6.
                string XML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<SummaryDocuments xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1\" xmlns:sac=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1\">" +
                "<ext:UBLExtensions>" +
                    "<ext:UBLExtension>" +
                        "<ext:ExtensionContent>" +
                        "</ext:ExtensionContent>" +
                    "</ext:UBLExtension>" +
                "</ext:UBLExtensions>" +
                "<cbc:UBLVersionID>2.0</cbc:UBLVersionID>" +
                "<cbc:CustomizationID>1.1</cbc:CustomizationID>" +
                "<cbc:ID>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:ID>" +
                "<cbc:ReferenceDate>" + comprobante.FECHA_REFERENCIA + "</cbc:ReferenceDate>" +
                "<cbc:IssueDate>" + comprobante.FECHA_DOCUMENTO + "</cbc:IssueDate>" +
                "<cac:Signature>" +
                    "<cbc:ID>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:ID>" +
                    "<cac:SignatoryParty>" +
                        "<cac:PartyIdentification>" +
                            "<cbc:ID>" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:ID>" +
                        "</cac:PartyIdentification>" +
                    "<cac:PartyName><cbc:Name>" + comprobante.RAZON_SOCIAL + "</cbc:Name></cac:PartyName>" +
                    "</cac:SignatoryParty>" +
                    "<cac:DigitalSignatureAttachment>" +
                        "<cac:ExternalReference><cbc:URI>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:URI></cac:ExternalReference>" +
                    "</cac:DigitalSignatureAttachment>" +
                "</cac:Signature>" +
                "<cac:AccountingSupplierParty>" +
                    "<cbc:CustomerAssignedAccountID>" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:CustomerAssignedAccountID>" +
                "<cbc:AdditionalAccountID>6</cbc:AdditionalAccountID><cac:Party><cac:PartyLegalEntity><cbc:RegistrationName>" + comprobante.RAZON_SOCIAL + "</cbc:RegistrationName></cac:PartyLegalEntity></cac:Party>" +
                "</cac:AccountingSupplierParty>";
                // Runs once per detail entry in list order. An empty detalle yields a header-only
                // document, and a null detalle throws and is reported as a failed build. LineID
                // comes from ITEM rather than the loop index, so the numbering is whatever the
                // caller set.
                for (int i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    XML = XML + "<sac:SummaryDocumentsLine><cbc:LineID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:LineID><cbc:DocumentTypeCode>" + comprobante.detalle[i].TIPO_COMPROBANTE + "</cbc:DocumentTypeCode><cbc:ID>" + comprobante.detalle[i].NRO_COMPROBANTE + "</cbc:ID><cac:AccountingCustomerParty><cbc:CustomerAssignedAccountID>" + comprobante.detalle[i].NRO_DOCUMENTO + "</cbc:CustomerAssignedAccountID><cbc:AdditionalAccountID>" + comprobante.detalle[i].TIPO_DOCUMENTO + "</cbc:AdditionalAccountID></cac:AccountingCustomerParty>";
                    // Only type codes 07 and 08 get a BillingReference naming the referenced
                    // document and its type. It is placed between the customer party and Status.
                    if (comprobante.detalle[i].TIPO_COMPROBANTE == "07" | comprobante.detalle[i].TIPO_COMPROBANTE == "08")
                    {
                        XML = XML + "<cac:BillingReference><cac:InvoiceDocumentReference><cbc:ID>" + comprobante.detalle[i].NRO_COMPROBANTE_REF + "</cbc:ID><cbc:DocumentTypeCode>" + comprobante.detalle[i].TIPO_COMPROBANTE_REF + "</cbc:DocumentTypeCode></cac:InvoiceDocumentReference></cac:BillingReference>";
                    }
                    // Status, TotalAmount and the GRAVADA payment with InstructionID 01 are
                    // written for every line, even when the amounts are zero. The next four
                    // payments appear only for positive amounts and are tagged 02 to 05. Amounts
                    // are appended through their string form, which the invariant culture keeps
                    // as, for example, 118.00 rather than 118,00.
                    XML = XML + "<sac:Status><cbc:ConditionCode>" + comprobante.detalle[i].STATU + "</cbc:ConditionCode></sac:Status><sac:TotalAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].TOTAL + "</sac:TotalAmount><sac:BillingPayment><cbc:PaidAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].GRAVADA + "</cbc:PaidAmount><cbc:InstructionID>01</cbc:InstructionID></sac:BillingPayment>";
                    if (comprobante.detalle[i].EXONERADO > 0)
                    {
                        XML = XML + "<sac:BillingPayment><cbc:PaidAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].EXONERADO + "</cbc:PaidAmount><cbc:InstructionID>02</cbc:InstructionID></sac:BillingPayment>";
                    }
                    if (comprobante.detalle[i].INAFECTO > 0)
                    {
                        XML = XML + "<sac:BillingPayment><cbc:PaidAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].INAFECTO + "</cbc:PaidAmount><cbc:InstructionID>03</cbc:InstructionID></sac:BillingPayment>";
                    }
                    if (comprobante.detalle[i].EXPORTACION > 0)
                    {
                        XML = XML + "<sac:BillingPayment><cbc:PaidAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].EXPORTACION + "</cbc:PaidAmount><cbc:InstructionID>04</cbc:InstructionID></sac:BillingPayment>";
                    }
                    if (comprobante.detalle[i].GRATUITAS > 0)
                    {
                        XML = XML + "<sac:BillingPayment><cbc:PaidAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].GRATUITAS + "</cbc:PaidAmount><cbc:InstructionID>05</cbc:InstructionID></sac:BillingPayment>";
                    }
                    // An AllowanceCharge is written only for a positive MONTO_CARGO_X_ASIG.
                    // ChargeIndicator is true only when CARGO_X_ASIGNACION equals 1, so 0 or any
                    // other value gives false.
                    if (comprobante.detalle[i].MONTO_CARGO_X_ASIG > 0)
                    {
                        XML = XML + "<cac:AllowanceCharge><cbc:ChargeIndicator>";
                        if (comprobante.detalle[i].CARGO_X_ASIGNACION == 1)
                        {
                            XML = XML + "true";
                        }
                        else
                        {
                            XML = XML + "false";
                        }
                        XML = XML + "</cbc:ChargeIndicator><cbc:Amount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].MONTO_CARGO_X_ASIG + "</cbc:Amount></cac:AllowanceCharge>";
                    }
                    // ISC, ICBP and OTROS each add a TaxTotal only when positive, while the IGV
                    // TaxTotal with scheme 1000 is always present, even at zero. The elements
                    // appear in the line in the order ISC, ICBP, IGV, OTROS.
                    if (comprobante.detalle[i].ISC > 0)
                    {
                        XML = XML + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].ISC + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>2000</cbc:ID><cbc:Name>ISC</cbc:Name><cbc:TaxTypeCode>EXC</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>";
                    }
                    if (comprobante.detalle[i].ICBP > 0)
                    {
                        XML = XML + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].ICBP + "</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].ICBP + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>7152</cbc:ID><cbc:Name>ICBPER</cbc:Name><cbc:TaxTypeCode>OTH</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>";
                    }
                    XML = XML + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].IGV + "</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].IGV + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>1000</cbc:ID><cbc:Name>IGV</cbc:Name><cbc:TaxTypeCode>VAT</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>";
                    if (comprobante.detalle[i].OTROS > 0)
                    {
                        XML = XML + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].OTROS + "</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxAmount currencyID=\"" + comprobante.detalle[i].COD_MONEDA + "\">" + comprobante.detalle[i].OTROS + "</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:ID>9999</cbc:ID><cbc:Name>OTROS</cbc:Name><cbc:TaxTypeCode>OTH</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>";
                    }
                    XML = XML + "</sac:SummaryDocumentsLine>";


                }
                XML = XML + "</SummaryDocuments>";
                // Parsing checks only that the XML is well-formed, not that it matches the schema,
                // so missing or reordered elements pass here. A malformed string throws
                // XmlException and ends in the catch.
                xdocReporte.LoadXml(XML);

                // No separator is inserted, so ruta has to end with one: ruta "out/" and
                // nomArchivo "RC-A-3" give "out/RC-A-3.xml". An existing file with that name is
                // overwritten.
                xdocReporte.Save(ruta + nomArchivo + ".xml");

                return new Dictionary<string, string> { {
                        "Estatus",
                        "true"
                    }, {
                        "Mensaje",
                        ""
                    }, {
                        "hash",
                        ""
                    }, {
                        "pdf_base64",
                        ""
                    }, {
                        "xml_base64",
                        ""
                    }, {
                        "cdr_base64",
                        ""
                    } };
            }
            catch (Exception ex)
            {
                // Every exception ends up here, from a null detalle to a parse error or an
                // unwritable path. When the failure happens before Save, no file is written.
                return new Dictionary<string, string> { {
                        "Estatus",
                        "false"
                    }, {
                        "Mensaje",
                        "no se genero el XML " + ex.Message
                    }, {
                        "hash",
                        ""
                    }, {
                        "pdf_base64",
                        ""
                    }, {
                        "xml_base64",
                        ""
                    }, {
                        "cdr_base64",
                        ""
                    } };
            }
            finally
            {
                // Runs after either return, so the thread's culture is restored on both success
                // and failure.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// Writes a VoidedDocuments file listing the documents in detalle, with the same file
        /// naming and the same six-key result as ResumenBoleta1. The thread culture is left as the
        /// caller set it, and the string starts without an XML declaration. The issuer's
        /// AdditionalAccountID comes from TIPO_DOCUMENTO instead of a fixed value.
        /// </summary>
        public Dictionary<string, string> ResumenBaja1(CPE_BAJA comprobante, string nomArchivo, string ruta)
        {
            try
            {
                System.Xml.XmlDocument xdocReporte = new System.Xml.XmlDocument();
                // IssueDate is FECHA_BAJA while ReferenceDate is FECHA_REFERENCIA. CustomizationID
                // is 1.0 here, against 1.1 in the boleta summary. Header text is inserted raw, as
                // in ResumenBoleta1, so ill-formed text fails at LoadXml.
                string XML = "<VoidedDocuments xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns=\"urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1\" xmlns:sac=\"urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1\"><ext:UBLExtensions><ext:UBLExtension><ext:ExtensionContent></ext:ExtensionContent></ext:UBLExtension></ext:UBLExtensions><cbc:UBLVersionID>2.0</cbc:UBLVersionID><cbc:CustomizationID>1.0</cbc:CustomizationID><cbc:ID>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:ID><cbc:ReferenceDate>" + comprobante.FECHA_REFERENCIA + "</cbc:ReferenceDate><cbc:IssueDate>" + comprobante.FECHA_BAJA + "</cbc:IssueDate><cac:Signature><cbc:ID>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:ID><cac:SignatoryParty><cac:PartyIdentification><cbc:ID>" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>" + comprobante.RAZON_SOCIAL + "</cbc:Name></cac:PartyName></cac:SignatoryParty><cac:DigitalSignatureAttachment><cac:ExternalReference><cbc:URI>" + comprobante.CODIGO + "-" + comprobante.SERIE + "-" + comprobante.SECUENCIA + "</cbc:URI></cac:ExternalReference></cac:DigitalSignatureAttachment></cac:Signature><cac:AccountingSupplierParty><cbc:CustomerAssignedAccountID>" + comprobante.NRO_DOCUMENTO_EMPRESA + "</cbc:CustomerAssignedAccountID><cbc:AdditionalAccountID>" + comprobante.TIPO_DOCUMENTO + "</cbc:AdditionalAccountID><cac:Party><cac:PartyLegalEntity><cbc:RegistrationName>" + comprobante.RAZON_SOCIAL + "</cbc:RegistrationName></cac:PartyLegalEntity></cac:Party></cac:AccountingSupplierParty>";
                for (int i = 0; i <= comprobante.detalle.Count - 1; i++)
                {
                    // Each entry becomes one self-contained line element naming the voided
                    // document by type, SERIE and NUMERO, with DESCRIPCION as the reason. An empty
                    // detalle leaves only the header, and ITEM is formatted under the thread's
                    // current culture.
                    XML = XML + "<sac:VoidedDocumentsLine><cbc:LineID>" + comprobante.detalle[i].ITEM.ToString() + "</cbc:LineID><cbc:DocumentTypeCode>" + comprobante.detalle[i].TIPO_COMPROBANTE + "</cbc:DocumentTypeCode><sac:DocumentSerialID>" + comprobante.detalle[i].SERIE + "</sac:DocumentSerialID><sac:DocumentNumberID>" + comprobante.detalle[i].NUMERO + "</sac:DocumentNumberID><sac:VoidReasonDescription>" + comprobante.detalle[i].DESCRIPCION + "</sac:VoidReasonDescription></sac:VoidedDocumentsLine>";
                }
                XML = XML + "</VoidedDocuments>";
                // Same well-formedness-only parse as in ResumenBoleta1; a failure goes to the
                // catch and yields Estatus "false".
                xdocReporte.LoadXml(XML);

                xdocReporte.Save(ruta + nomArchivo + ".xml");

                return new Dictionary<string, string> { {
                        "Estatus",
                        "true"
                    }, {
                        "Mensaje",
                        ""
                    }, {
                        "hash",
                        ""
                    }, {
                        "pdf_base64",
                        ""
                    }, {
                        "xml_base64",
                        ""
                    }, {
                        "cdr_base64",
                        ""
                    } };
            }
            catch (Exception ex)
            {
                // Same failure result as the boleta summary. There is no finally block because
                // this method changes no thread state.
                return new Dictionary<string, string> { {
                        "Estatus",
                        "false"
                    }, {
                        "Mensaje",
                        "no se genero el XML " + ex.Message
                    }, {
                        "hash",
                        ""
                    }, {
                        "pdf_base64",
                        ""
                    }, {
                        "xml_base64",
                        ""
                    }, {
                        "cdr_base64",
                        ""
                    } };
            }
        }

    }
}
