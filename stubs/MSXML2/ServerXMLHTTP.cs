// Stand-in for the MSXML2 COM interop types (Microsoft XML, ServerXMLHTTP) that ServiceSunat
// uses to post its SOAP envelopes. The interop assembly is not served here, so this declares only
// the members ServiceSunat calls, as plain interfaces. ServiceSunat creates the object through
// COM from its CLSID; where no such COM class can be had (Mono, or no matching interop) that call
// throws and ServiceSunat reports the send as an "ERR" result, as it does for any failure.
namespace MSXML2
{
    /// <summary>
    /// Synchronous HTTP request: open, set headers, send the body, read the reply text.
    /// </summary>
    public interface IServerXMLHTTPRequest
    {
        /// <summary>Prepares a request; asincrono false makes send wait for the whole reply.</summary>
        void open(string metodo, string url, bool asincrono);

        void setRequestHeader(string cabecera, string valor);

        void send(string cuerpo);

        string responseText { get; }
    }

    /// <summary>
    /// The server-side request object, reached through the interface above.
    /// </summary>
    public interface ServerXMLHTTP : IServerXMLHTTPRequest
    {
    }
}
