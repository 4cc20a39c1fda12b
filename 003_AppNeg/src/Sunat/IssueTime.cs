/*
 * Issue time text, built by ApiSunat as 24-hour HH:mm:ss from the clock at call time.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class IssueTime
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
