/*
 * Gets an access token from the Cyvovo ID service with an OAuth password grant. CurrentUrl picks
 * the base address on every call, and CyvovoIDHttpClient builds a fresh client on that address for
 * each request. RequestAccessToken posts the form to "/token", with optional query values, and
 * returns the "access_token" field of the JSON reply. The client is disposed when the call ends,
 * so no connection or header state carries over between calls.
 */
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using AldaBex.Helpers;
using System;
using Newtonsoft.Json.Linq;
using AldaBex.EasyAccess;
using System.Configuration;

namespace AldaBex.CyvovoID
{
    public class CyvovoIDAPIProxy
    {
        public CyvovoIDAPIProxy(string cyvovoIDAPIProxyUrl)
        {
            CyvovoIDAPIProxyUrl = cyvovoIDAPIProxyUrl;
        }


        public const string PRODUCTSERVICES_PROD = "https://np.example";
        
        /// <summary>
        /// Precedence is the "ProductServicesUrl" app setting, then the URL given to the
        /// constructor, then PRODUCTSERVICES_PROD. Blank or whitespace values are skipped, and the
        /// setting is read again on each call. A non-blank value that is not an absolute URI makes
        /// the Uri constructor throw.
        /// </summary>
        public Uri CurrentUrl()
        {
            string realm = System.Configuration.ConfigurationManager.AppSettings["ProductServicesUrl"];
            if (!String.IsNullOrWhiteSpace(realm))
            {
                return new Uri(realm);
            }
            if (!String.IsNullOrWhiteSpace(CyvovoIDAPIProxyUrl))
            {
                return new Uri(CyvovoIDAPIProxyUrl);
            }
            return new Uri(PRODUCTSERVICES_PROD);
        }

        public string CyvovoIDAPIProxyUrl { get; set; }

        
        public async Task<string> RequestAccessToken(string username, string password, string clientSessionId = "", string idToken = "")
        {
            using (var httpClient = CyvovoIDHttpClient())
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(httpClient.BaseAddress, "/token")))
                {
                    // Trace: clientSessionId "abc" with idToken "xyz" gives
                    // "/token?clientSessionId=abc&idToken=xyz". Only "abc" gives
                    // "/token?clientSessionId=abc&", and neither gives "/token?".
                    var requestString = "/token?";

                    if (!string.IsNullOrEmpty(clientSessionId))
                    {
                        requestString += "clientSessionId=" + clientSessionId + "&";
                    }

                    if (!string.IsNullOrEmpty(idToken))
                    {
                        requestString += "idToken=" + idToken;
                    }

                    // Replaces the URI set when the request was created. The same root-relative
                    // rule applies here.
                    request.RequestUri = new Uri(httpClient.BaseAddress, requestString);
                    // Credentials travel in the form-encoded body, not in the query string.
                    request.Content = new FormUrlEncodedContent(
                    new Dictionary<string, string>()
                    {
                        { "grant_type", "password" },
                        { "username", username },
                        { "password", password }
                    });

                    var result = await httpClient.SendAsync(request).ConfigureAwait(false);
                    if (!result.IsSuccessStatusCode)
                    {
                        throw new CyvovoIDAPIException("No OK resonse from the Cyvovo ID API");
                    }
                    // A body that cannot be read as a JSON object is rethrown as
                    // EasyAccessAPIException, not CyvovoIDAPIException.
                    try
                    {
                        var response = (JObject)await result.Content.ReadAsAsync<JObject>().ConfigureAwait(false);
                        // The JObject indexer returns null when the reply has no "access_token",
                        // and the cast then returns null rather than throwing.
                        return (string)response["access_token"];
                    }
                    catch (Exception e)
                    {
                        throw new EasyAccessAPIException("Error parsing response", e);
                    }
                }
            }
        }

        
        /// <summary>
        /// RequestAccessToken calls this with no token, so no bearer header is added. The caller
        /// owns the returned client and must dispose it.
        /// </summary>
        private HttpClient CyvovoIDHttpClient(string token = "")
        {
            var httpClient = new HttpClient
            {
                BaseAddress = CurrentUrl()
            };
            
            if (!String.IsNullOrWhiteSpace(token))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            // Clears the default user agent so that only the value from UserAgent.GetUserAgent is
            // sent.
            httpClient.DefaultRequestHeaders.UserAgent.Clear();
            httpClient.DefaultRequestHeaders.UserAgent.Add(UserAgent.GetUserAgent());
            return httpClient;
        }
    }
}
