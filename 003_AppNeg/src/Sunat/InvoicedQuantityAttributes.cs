/*
 * Holds the UnitCode attribute; ApiSunat sets NIU on every line.
 */
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    public class InvoicedQuantityAttributes
    {
        public string UnitCode { get; set; }
    }
}
