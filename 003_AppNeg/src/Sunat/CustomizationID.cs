/*
 * Holds the customization identifier text; ApiSunat sets it to 2.0.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class CustomizationID
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
