/*
 * Wraps the Easy Access HTTP API. Three methods exchange a user name and password, a client
 * session id or an id token for a bearer access token. The other methods pass that token to read
 * storage details, manage a project's presentations, make thumbnails and read project, user and
 * access data. Every call builds its own HttpClient through EasyAccessHttpClient, takes its base
 * address from CurrentUrl and disposes the client when the call ends. Most methods turn a
 * non-success status or an unparseable body into EasyAccessAPIException; GetPresentation,
 * DeletePresentation and MakeThumbnail behave differently, as noted on them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using EasyAccess_DAL.Models;
using Newtonsoft.Json.Linq;
using Polly;
using AldaBex.EasyAccess.Models;
using AldaBex.Helpers;
using AldaBex.ZALNOVIO.Models.EasyAccess;
using AldaBex.ZALNOVIO.Models.CyvovoID;

namespace AldaBex.EasyAccess
{
    /// <summary>
    /// Holds only the configured URL; no client or token is kept between calls, so an instance
    /// carries no per-request state.
    /// </summary>
    public class EasyAccessAPIProxy
    {
        /// <summary>
        /// The URL may be null or blank; CurrentUrl then uses the app setting if present, else the
        /// built-in default.
        /// </summary>
        public EasyAccessAPIProxy(string easyAccessAPIProxyUrl)
        {
            this.EasyAccessAPIProxyUrl = easyAccessAPIProxyUrl; 
        }

        /// <summary>
        /// Last-resort base address, used when neither the app setting nor EasyAccessAPIProxyUrl is
        /// set.
        /// </summary>
        public const string QUADRIFORBROWSER_PROD = "https://web.app.example";


        /// <summary>
        /// Picks the base address in priority order: the QuadriForBrowserUrl app setting, then
        /// EasyAccessAPIProxyUrl, then QUADRIFORBROWSER_PROD. It runs for every new client, so a
        /// change to the property applies from the next request on. A non-blank but malformed value
        /// makes the Uri constructor throw UriFormatException instead of falling through to the
        /// next choice.
        /// </summary>
        public Uri CurrentUrl()
        {
            // Whitespace-only values count as unset and are skipped.
            if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["QuadriForBrowserUrl"]))
            {
                return new Uri(ConfigurationManager.AppSettings["QuadriForBrowserUrl"]);
            }

            if (!string.IsNullOrWhiteSpace(EasyAccessAPIProxyUrl))
            {
                return new Uri(EasyAccessAPIProxyUrl);
            }

            return new Uri(QUADRIFORBROWSER_PROD);
        }

        /// <summary>
        /// Settable after construction; CurrentUrl reads it again each time a client is built.
        /// </summary>
        public string EasyAccessAPIProxyUrl { get; set; }


        /// <summary>
        /// Performs an OAuth password grant against /token and returns the access_token field of
        /// the JSON reply. If the reply is JSON without that field, the cast yields null rather
        /// than throwing.
        /// </summary>
        public async Task<string> RequestAccessToken(string username, string password)
        {
            using (var httpClient = EasyAccessHttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(httpClient.BaseAddress, "/token")))
            {
                request.Content = new FormUrlEncodedContent(new Dictionary<string, string> {
                    { "grant_type", "password" },
                    { "username", username },
                    { "password", password },
                });

                // Any non-success status becomes EasyAccessAPIException without the body being
                // read.
                var response = await httpClient.SendAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK resonse from the Presentations API");
                }
                try
                {
                    // ReadAsAsync parses through the JSON formatter; a body that is not JSON
                    // throws and is wrapped below, with the original kept as inner exception.
                    return (string)(await response.Content.ReadAsAsync<JObject>().ConfigureAwait(false))["access_token"];
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Same exchange as RequestAccessToken, but the identity comes from the clientSessionId
        /// query parameter and the form carries only grant_type=password. The value is appended to
        /// the query text as given.
        /// </summary>
        public async Task<string> RequestAccessTokenFromClientSessionId(string clientSessionId)
        {
            using (var httpClient = EasyAccessHttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(httpClient.BaseAddress, "/token?clientSessionId=" + clientSessionId)))
            {
                request.Content = new FormUrlEncodedContent(new Dictionary<string, string> {
                    { "grant_type", "password" },
                });

                var response = await httpClient.SendAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK resonse from the Presentations API");
                }
                try
                {
                    return (string)(await response.Content.ReadAsAsync<JObject>().ConfigureAwait(false))["access_token"];
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Same exchange again, with the identity passed as the idToken query parameter.
        /// </summary>
        public async Task<string> RequestAccessTokenFromIdToken(string idToken)
        {
            using (var httpClient = EasyAccessHttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, new Uri(httpClient.BaseAddress, "/token?idToken=" + idToken)))
            {
                request.Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "password" },
                });

                var response = await httpClient.SendAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    throw new EasyAccessAPIException("No OK resonse from Easy Access");
                try
                {
                    return (string)(await response.Content.ReadAsAsync<JObject>().ConfigureAwait(false))["access_token"];
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Fetches storage details with the bearer token; the reply must deserialise into
        /// StorageInformation's three string properties.
        /// </summary>
        public async Task<StorageInformation> GetStorageInformation(string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                // Asks for JSON only, the format the typed ReadAsAsync calls below parse.
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The path has no leading slash, so it is appended after the base path when that
                // path ends in a slash; without the trailing slash, the last segment of the base
                // path is replaced.
                var response = await httpClient.GetAsync("api/presentations/storageinformation");

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<StorageInformation>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Identical to GetStorageInformation except for the endpoint.
        /// </summary>
        public async Task<StorageInformation> GetTrimbimStorageInformation(string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync("api/presentations/trimbimstorageinformation");

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<StorageInformation>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Lists a project's presentations; an empty JSON array yields an empty sequence, and
        /// projectID is inserted into the path as given.
        /// </summary>
        public async Task<IEnumerable<Presentation>> GetPresentations(string projectID, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync("api/projects/" + projectID + "/presentations/");

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<IEnumerable<Presentation>>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }
        /// <summary>
        /// Returns null when the API answers 404, so callers must treat null as not found; other
        /// failing statuses throw.
        /// </summary>
        public async Task<Presentation> GetPresentation(string projectID, string presentationID, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync("api/projects/" + projectID + "/presentations/" + presentationID);

                // Checked before IsSuccessStatusCode so that a missing presentation is not
                // reported as an error.
                if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                    return null;

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<Presentation>();
                }
                catch (Exception)
                {
                    // The parse failure is not attached as inner exception here, unlike in the
                    // token and storage methods.
                    throw new EasyAccessAPIException("Error parsing response");
                }
            }
        }

        /// <summary>
        /// Creates a presentation by posting it as JSON and returns the presentation the API sends
        /// back, not the object passed in.
        /// </summary>
        public async Task<Presentation> PostPresentation(string projectID, Presentation presentation, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.PostAsJsonAsync("api/projects/" + projectID + "/presentations", presentation);

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<Presentation>();
                }
                catch (Exception)
                {
                    throw new EasyAccessAPIException("Error parsing response");
                }
            }
        }
        /// <summary>
        /// Updates the presentation addressed by presentation.Id, so Id must be set; a null
        /// presentation throws NullReferenceException before any request is sent.
        /// </summary>
        public async Task<Presentation> PutPresentation(string projectID, Presentation presentation, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.PutAsJsonAsync("api/projects/" + projectID + "/presentations/" + presentation.Id, presentation);

                if (!response.IsSuccessStatusCode)
                {
                    throw new EasyAccessAPIException("No OK response from the Presentations API");
                }

                try
                {
                    return await response.Content.ReadAsAsync<Presentation>();
                }
                catch (Exception)
                {
                    throw new EasyAccessAPIException("Error parsing response");
                }
            }
        }

        /// <summary>
        /// Returns true only for 204 No Content; any other status, including 200 OK, yields false
        /// and nothing is thrown.
        /// </summary>
        public async Task<bool> DeletePresentation(string projectID, Presentation presentation, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.DeleteAsync("api/projects/" + projectID + "/presentations/" + presentation.Id);

                return response.StatusCode == System.Net.HttpStatusCode.NoContent;
            }
        }

        /// <summary>
        /// Uploads the bytes as a multipart form field named image, with file name image.jpg and
        /// JPEG content type, and returns the JSON string the API sends back.
        /// </summary>
        public async Task<string> MakeThumbnail(byte[] image, string token)
        {
            using (var client = this.EasyAccessHttpClient(token))
            using (var content = new MultipartFormDataContent())
            using (var byteContent = new ByteArrayContent(image))
            {
                byteContent.Headers.ContentType = MediaTypeHeaderValue.Parse("image/jpeg");
                content.Add(byteContent, "image", "image.jpg");
                // No status check comes before parsing, so an error reply surfaces only if its
                // body fails to parse as a JSON string.
                HttpResponseMessage response = await client.PostAsync("api/images/thumbnail", content);
                try
                {
                    return await response.Content.ReadAsAsync<string>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Reads a project from projects/{id}; on failure the exception message holds the status
        /// code and the raw body text.
        /// </summary>
        public async Task<EasyAccessProject> GetProject(string projectId, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync($"projects/{projectId}");

                if (!response.IsSuccessStatusCode)
                {
                    // The body is read as plain text so that error details reach the message even
                    // when they are not JSON.
                    var content = await response.Content.ReadAsStringAsync();
                    throw new EasyAccessAPIException($"{response.StatusCode} Response from the Easy Access API: {content}");
                }

                try
                {
                    return await response.Content.ReadAsAsync<EasyAccessProject>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }
        /// <summary>
        /// Reads the user endpoint with the bearer token and maps the reply to ZALNOVIOUserDTO;
        /// failures report status and body as in GetProject.
        /// </summary>
        public async Task<ZALNOVIOUserDTO> GetCurrentUser(string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync("user");

                if (!response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    throw new EasyAccessAPIException($"{response.StatusCode} Response from the Easy Access API: {content}");
                }

                try
                {
                    return await response.Content.ReadAsAsync<ZALNOVIOUserDTO>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }
        /// <summary>
        /// Returns the JSON boolean from the access endpoint; a failing status throws instead, so
        /// false comes only from a successful reply whose body is false.
        /// </summary>
        public async Task<bool> HasAccessToProject(long projectId, string token)
        {
            using (var httpClient = EasyAccessHttpClient(token))
            {
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await httpClient.GetAsync($"user/project/{projectId}/access");

                if (!response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    throw new EasyAccessAPIException($"{response.StatusCode} Response from the Easy Access API: {content}");
                }

                try
                {
                    return await response.Content.ReadAsAsync<bool>();
                }
                catch (Exception ex)
                {
                    throw new EasyAccessAPIException("Error parsing response", ex);
                }
            }
        }

        /// <summary>
        /// Builds a fresh client for each call; the caller owns and disposes it. The default empty
        /// token, or any whitespace-only one, leaves out the Authorization header, which the
        /// token-request methods rely on.
        /// </summary>
        private HttpClient EasyAccessHttpClient(string token = "")
        {
            var httpClient = new HttpClient
            {
                BaseAddress = CurrentUrl(),
            };

            if (!string.IsNullOrWhiteSpace(token))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            // Cleared first so that the header holds exactly the one value from
            // UserAgent.GetUserAgent.
            httpClient.DefaultRequestHeaders.UserAgent.Clear();
            httpClient.DefaultRequestHeaders.UserAgent.Add(UserAgent.GetUserAgent());

            return httpClient;
        }
    }
}
