/*
 * Holds the ListID attribute, serialized under its own property name.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class InvoiceTypeCodeAttributes
    {
        public string ListID { get; set; }
    }
}
