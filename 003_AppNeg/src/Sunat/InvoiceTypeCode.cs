/*
 * Document type code text plus a ListID attribute; ApiSunat fills the text from TipoDocumentoGob.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class InvoiceTypeCode
    {
        [JsonProperty("_attributes")]
        public InvoiceTypeCodeAttributes _attributes { get; set; }

        [JsonProperty("_text")]
        public string _text { get; set; }

    }
}
