/*
 * General text value with optional attributes, reused for IDs, tax scheme fields and percentages;
 * ApiSunat sets attributes only on party IDs.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class CbcID
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
        /// <summary>
        /// A null _attributes is left out of the JSON, so plain values serialize with only _text.
        /// </summary>
        [JsonProperty("_attributes", NullValueHandling = NullValueHandling.Ignore)]
        public CbcIDAttributes _attributes { get; set; }
    }
}
