/*
 * One invoice line under UBL element names. ApiSunat creates one per detail row and sets all seven
 * properties, numbering cbc:ID from 1 and using the row's MontoCobrado for every amount and price.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class InvoiceLine
    {
        [JsonProperty("cbc:ID")]
        public CbcID CbcID { get; set; }

        [JsonProperty("cbc:InvoicedQuantity")]
        public InvoicedQuantity InvoicedQuantity { get; set; }

        [JsonProperty("cbc:LineExtensionAmount")]
        public LineExtensionAmount LineExtensionAmount { get; set; }

        [JsonProperty("cac:PricingReference")]
        public PricingReference PricingReference { get; set; }

        [JsonProperty("cac:TaxTotal")]
        public TaxTotal TaxTotal { get; set; }

        [JsonProperty("cac:Item")]
        public Item Item { get; set; }

        [JsonProperty("cac:Price")]
        public Price Price { get; set; }

    }
}
