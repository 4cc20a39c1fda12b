/*
 * Top-level invoice content that ApiSunat places in JsonRoot.DocumentBody, with each property
 * mapped to a UBL element name: cbc: keys hold simple values and cac: keys hold nested aggregates.
 * The wrapper classes it references give every simple value a _text key and, where needed, an
 * _attributes key. Note and InvoiceLine are lists, so they serialize as JSON arrays.
 * mpEnviarSunatApisunat sets every property here, passing one Note and one InvoiceLine per detail
 * row.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace AppNeg.Sunat
{
    public class DocumentBody
    {
        [JsonProperty("cbc:UBLVersionID")]
        public UBLVersionID UblVersionId { get; set; }

        [JsonProperty("cbc:CustomizationID")]
        public CustomizationID CustomizationId { get; set; }

        [JsonProperty("cbc:ID")]
        public CbcID Id { get; set; }

        [JsonProperty("cbc:IssueDate")]
        public IssueDate IssueDate { get; set; }

        [JsonProperty("cbc:IssueTime")]
        public IssueTime IssueTime { get; set; }

        [JsonProperty("cbc:InvoiceTypeCode")]
        public InvoiceTypeCode InvoiceTypeCode { get; set; }

        [JsonProperty("cbc:Note")]
        public List<Note> Note { get; set; }

        [JsonProperty("cbc:DocumentCurrencyCode")]
        public DocumentCurrencyCode DocumentCurrencyCode { get; set; }

        [JsonProperty("cac:AccountingSupplierParty")]
        public AccountingSupplierParty AccountingSupplierParty { get; set; }

        [JsonProperty("cac:AccountingCustomerParty")]
        public AccountingCustomerParty AccountingCustomerParty { get; set; }

        [JsonProperty("cac:TaxTotal")]
        public TaxTotal TaxTotal { get; set; }

        [JsonProperty("cac:LegalMonetaryTotal")]
        public LegalMonetaryTotal LegalMonetaryTotal { get; set; }

        [JsonProperty("cac:InvoiceLine")]
        public List<InvoiceLine> InvoiceLine { get; set; }
    }
}
