/*
 * Issue date text, built by ApiSunat as year-MM-DD from the document date.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class IssueDate
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
