/*
 * Holds an item's description text, filled from each detail row's Descripcion.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class Description
    {
        [JsonProperty("_text")]
        public string _text { get; set; }
    }
}
