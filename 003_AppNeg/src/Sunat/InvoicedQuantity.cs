/*
 * Quantity with unit attributes; _text is an int, so only whole quantities serialize.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class InvoicedQuantity
    {
        [JsonProperty("_attributes")]
        public InvoicedQuantityAttributes _attributes { get; set; }

        [JsonProperty("_text")]
        public int _text { get; set; }
    }
}
