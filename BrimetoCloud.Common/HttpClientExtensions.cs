using System.Net.Http;
using System.Net.Http.Headers;

namespace BrimetoCloud.Common
{
    public static class HttpClientExtensions
    {
        /// <summary>Adds a product token ("name/version") to the client's User-Agent header.</summary>
        public static void SetUserAgentHeader(this HttpClient client, string productName, string productVersion)
        {
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(productName, productVersion));
        }

        /// <summary>Adds a comment ("(text)") to the client's User-Agent header.</summary>
        public static void SetUserAgentHeader(this HttpClient client, string comment)
        {
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(comment));
        }
    }
}
