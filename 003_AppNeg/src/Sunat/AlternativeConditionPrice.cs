/*
 * Pairs a reference price amount with its price type code; ApiSunat fills the amount from each
 * detail row and the code with 01.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class AlternativeConditionPrice
    {
        [JsonProperty("cbc:PriceAmount")]
        public PriceAmount PriceAmount { get; set; }

        [JsonProperty("cbc:PriceTypeCode")]
        public PriceTypeCode PriceTypeCode { get; set; }
    }
}
