using System.IO;
using System.Net;
using System.Text;

namespace AppNeg
{
	public partial class NubeFacT
	{
		/// <summary>
		/// Returns the response text, and on an HTTP error returns the error response body, so a
		/// failed request yields a string instead of throwing a WebException.
		/// </summary>
		private static string PostWithToken(string url, string body, string token)
		{
			try
			{
				using (WebClient webClient = new WebClient())
				{
					webClient.Headers[HttpRequestHeader.ContentType] = Localizer.GetString(-2020055755);
					// The header value is a looked-up prefix followed directly by the token.
					webClient.Headers[HttpRequestHeader.Authorization] = Localizer.GetString(-2020055313) + token;
					return webClient.UploadString(url, Localizer.GetString(-2020055302), body);
				}
			}
			catch (WebException ex)
			{
				// Without a response, such as when no connection was made, the exception message
				// is returned.
				if (ex.Response == null)
					return ex.Message;
				return new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
			}
		}
	}
}
