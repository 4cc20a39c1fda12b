/*
 * Holds the document currency code text; ApiSunat sets it to PEN.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class DocumentCurrencyCode
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
