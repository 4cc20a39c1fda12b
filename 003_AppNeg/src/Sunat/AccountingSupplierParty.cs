/*
 * Wraps the issuing company's Party so it serializes under the key cac:Party.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class AccountingSupplierParty
    {
        [JsonProperty("cac:Party")]
        public Party Party { get; set; }
    }
}
