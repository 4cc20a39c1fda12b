/*
 * Address type code text; ApiSunat sets it only for the supplier's address.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class AddressTypeCode
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
