using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace proConvertAES67Lib
{
    /// <summary>
    /// Sends the device API's requests. Exceptions reach the caller, which turns them into null.
    /// </summary>
    public class HttpHelper
    {
        // Cookies are sent only as the caller's own header, never from a container.
        private static HttpClient client = new HttpClient(new HttpClientHandler { UseCookies = false });

        /// <summary>
        /// POSTs the JSON body with the given headers (null for none) and returns the reply body.
        /// </summary>
        public static string HttpPost(string url, string body, Dictionary<string, string> headers)
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");

            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            HttpResponseMessage response = client.Send(request);
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }
    }
}
