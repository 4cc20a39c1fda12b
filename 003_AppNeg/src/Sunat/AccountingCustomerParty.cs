/*
 * Wraps the customer's Party so it serializes under the UBL key cac:Party.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class AccountingCustomerParty
    {
        [JsonProperty("cac:Party")]
        public Party Party { get; set; }
    }
}
