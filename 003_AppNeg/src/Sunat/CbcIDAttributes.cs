/*
 * Carries the SchemeID attribute; with no JsonProperty, the property name itself is the JSON key.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class CbcIDAttributes
    {
        public string SchemeID { get; set; }
    }
}
