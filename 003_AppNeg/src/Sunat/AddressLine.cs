/*
 * Holds one address Line, serialized under cbc:Line, inside a registration address.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class AddressLine
    {
        [JsonProperty("cbc:Line")]
        public Line Line { get; set; }
    }
}
