/*
 * Client for the ZALNOVIO server, built on one shared HttpClient whose base address is fixed when
 * the proxy is constructed. Login, logout and statistics calls send GET URLs from the QueryBuilder
 * classes and parse the XML reply directly. All other calls pass a QueryBuilder element to
 * RunQuery, which wraps it in a UniAppSysQuery envelope, POSTs it under a retry policy and turns
 * failures into ZALNOVIOException. Every request gets its client from ZALNOVIOHttpClient, which
 * applies the bearer header from AccessToken, and parsed replies go to the mapping helpers to
 * build result objects.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Xml.Linq;
using Polly;
using Polly.Extensions.Http;
using Polly.Retry;
using AldaBex.Helpers;
using AldaBex.ZALNOVIO.Models.Common;
using AldaBex.ZALNOVIO.Models.EasyAccess;
using AldaBex.ZALNOVIO.Models.CyvovoID;
using AldaBex.ZALNOVIO.QueryBuilder;

namespace AldaBex.ZALNOVIO
{
    /// <summary>
    /// Logger used when none is given, so the proxy can call Logger without null checks; every
    /// method discards its input.
    /// </summary>
    internal class NullLogger : IVPSLogger
    {
        public void Debug(string msg, Exception ex = null)
        {
        }

        public void Info(string msg, Exception ex = null)
        {
        }

        public void Warn(string msg, Exception ex = null)
        {
        }

        public void Error(string msg, Exception ex = null)
        {
        }

        public void Fatal(string msg, Exception ex = null)
        {
        }
    }

    public class ZALNOVIOProxy
    {
        private string m_fallbackUrl;
        private HttpClient m_httpClient;

        // Quadri4Windows client's hardcoded appId is 1010
        private const string QuadriForWindowsTcpsAppId = "1010";

        public const string TcpsProdAddress = "https://apps.vendor.example/uassl/";

        /// <summary>
        /// The base address is taken once here: the normalised url when one is given, otherwise
        /// CurrentUrl(). Later changes to FallbackUrl or the app setting do not move the existing
        /// HttpClient. AppId goes into each RunQuery envelope and is separate from the
        /// applicationID that the sign-in methods put in their URLs.
        /// </summary>
        public ZALNOVIOProxy(string url = "", string accessToken = "", string appId = QuadriForWindowsTcpsAppId, IVPSLogger logger = null)
        {
            FallbackUrl = url;
            AccessToken = accessToken;
            AppId = appId;

            if (logger != null)
            {
                Logger = logger;
            }
            else
            {
                Logger = new NullLogger();
            }

            m_httpClient = new HttpClient
            {
                BaseAddress = string.IsNullOrWhiteSpace(FallbackUrl) ? CurrentUrl() : new Uri(FallbackUrl)
            };
            // Replies are requested as text/xml because every caller parses the body with
            // XElement.Parse.
            m_httpClient.DefaultRequestHeaders.Accept.Clear();
            m_httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/xml"));
            m_httpClient.DefaultRequestHeaders.UserAgent.Clear();
            m_httpClient.DefaultRequestHeaders.UserAgent.Add(UserAgent.GetUserAgent());
        }

        public Uri CurrentUrl()
        {
            var zalnovioServerUrl = ConfigurationManager.AppSettings["ZALNOVIOServerUrl"];
            if (!string.IsNullOrWhiteSpace(zalnovioServerUrl))
            {
                if (!zalnovioServerUrl.EndsWith("/"))
                {
                    zalnovioServerUrl += "/";
                }
                return new Uri(zalnovioServerUrl);
            }
            if (!string.IsNullOrWhiteSpace(FallbackUrl))
            {
                return new Uri(FallbackUrl);
            }

            return new Uri(TcpsProdAddress);
        }

        public string FallbackUrl
        {
            get => m_fallbackUrl;
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var builder = new UriBuilder(value);
                    if (!string.IsNullOrEmpty(builder.Path) && !builder.Path.EndsWith("/"))
                    {
                        builder.Path = builder.Path + "/";
                    }
                    m_fallbackUrl = builder.Uri.ToString();
                }
                else
                {
                    m_fallbackUrl = null;
                }
            }
        }

        public string AccessToken { get; set; }
        public string AppId { get; set; }
        /// <summary>
        /// Never null after construction unless reassigned; the mapping helpers and the SignIn
        /// error path write to it.
        /// </summary>
        public IVPSLogger Logger { get; set; }
        // Retry when got transient error
        private static AsyncRetryPolicy<HttpResponseMessage> m_asyncRetryPolicy = HttpPolicyExtensions
            .HandleTransientHttpError() // Handle HttpRequestExceptions, 408 and 5xx status codes
            .WaitAndRetryAsync(3, retryAttempt => TimeSpan.FromSeconds(2));

        /// <summary>
        /// Hashes username and password into the secret, builds the login URL and parses the XML
        /// reply. GetStringAsync throws on a non-success status. This path bypasses RunQuery, so it
        /// has no retry and no UasServerException check.
        /// </summary>
        public async Task<SignInResult> SignIn(string username, string password, int productID,
            int applicationID = 1003, string deviceID = "3", string verificationCode = "", string hardwareId = "",
            string requireAccessToProductID = "", string encryptSessionData = "", string loginMethod = "")
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            var secret = CyvovoIDMappingHelper.CreateMD5Hash(username, password);
            string s = Access.Login(username, secret, applicationID, productID, deviceID, verificationCode, hardwareId, requireAccessToProductID, encryptSessionData, loginMethod, password);
            var query = await httpClient.GetStringAsync(s).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToSignInResult(XElement.Parse(query));
        }

        /// <summary>
        /// Sends only the token; the null access token, refresh token and expiry become empty URL
        /// values such as TAccessToken=.
        /// </summary>
        public async Task<SignInResult> SignIn(string token, int productID, int applicationID = 1003, string deviceID = "3")
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            string s = Access.Login(token, null, null, null, applicationID, productID, deviceID);
            var query = await httpClient.GetStringAsync(s).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToSignInResult(XElement.Parse(query));
        }

        public async Task<SignInResult> SignIn(string token, string accessToken, string refreshToken, string expiresIn,
            int productID, int applicationID = 1003, string deviceID = "3")
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            string s = Access.Login(token, accessToken, refreshToken, expiresIn, applicationID, productID, deviceID);
            string query;
            // Only the fetch is guarded: its error is logged and rethrown unchanged, while an XML
            // parse failure below propagates without logging.
            try
            {
                query = await httpClient.GetStringAsync(s).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error("Exception when signing in.", ex);
                throw;
            }
            return CyvovoIDMappingHelper.MapToSignInResult(XElement.Parse(query));
        }

        /// <summary>
        /// Sends the same request as SignIn with tokens, but through the overload that also passes
        /// the verification code, hardware ID, product access and session encryption options when
        /// they are non-blank.
        /// </summary>
        public async Task<SignInResult> GetEntitlement(string token, string accessToken, string refreshToken, string expiresIn,
            int productID, int applicationID = 1003, string deviceID = "3", string verificationCode = "", string hardwareId = "", string requireAccessToProductID = "", string encryptSessionData = "")
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            string s = Access.Login(token, accessToken, refreshToken, expiresIn, applicationID, productID, deviceID, verificationCode, hardwareId, requireAccessToProductID, encryptSessionData);
            var query = await httpClient.GetStringAsync(s).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToSignInResult(XElement.Parse(query));
        }

        public async Task<ZALNOVIORefreshAccessTokenResult> RefreshAccessToken(string force, string clientSessionID)
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            // Goes through RunQuery, so unlike the sign-in calls it is retried on transient errors
            // and carries the client session ID as an attribute.
            var result = await RunQuery(Access.RefreshAccessToken(force), clientSessionID).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToZALNOVIORefreshAccessTokenResult(result);
        }

        public async Task<SignOutResult> SignOut(string clientSessionID)
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            string s = Access.Logout(clientSessionID);
            var query = await httpClient.GetStringAsync(s).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToSignOutResult(XElement.Parse(query));
        }

        /// <summary>
        /// Returns the raw response body without parsing.
        /// </summary>
        public async Task<string> RegisterStatistic(string appID, string key)
        {
            HttpClient httpClient = ZALNOVIOHttpClient();

            string s = QueryBuilder.System.Stat_Reg(appID, key);
            return await httpClient.GetStringAsync(s).ConfigureAwait(false);
        }

        public async Task<ZALNOVIOUserDTO> GetUser(string zalnovioUserID, string clientSessionID)
        {
            // After the user is mapped, the profile image URLs are built from CurrentUrl() rather
            // than from the HttpClient base address.
            var result = await RunQuery(QueryBuilder.ZALNOVIOUser.GetUser(zalnovioUserID), clientSessionID)
                .ConfigureAwait(false);
            var zalnovioUserDto = CyvovoIDMappingHelper.MapToZALNOVIOUserDto(result);
            zalnovioUserDto.ProfileImageUrl = QueryBuilder.ZALNOVIOUser.ProfileImageUrl(zalnovioUserID, CurrentUrl().ToString());
            zalnovioUserDto.ProfileThumbnailImageUrl = QueryBuilder.ZALNOVIOUser.ProfileThumbnailImageUrl(zalnovioUserID, CurrentUrl().ToString());
            return zalnovioUserDto;
        }

        public async Task<List<EasyAccessProject>> GetEasyAccessProjects(string productItemID, string clientSessionID)
        {
            // Without a userID the request carries no UserID attribute;
            // GetEasyAccessProjectsForUser adds one.
            var input = QueryBuilder.ZALNOVIOProject.GetUserProjects(productItemID);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return EasyAccessMappingHelper.MapToEasyAccessProjects(result, Logger);
        }

        public async Task<List<EasyAccessProject>> GetEasyAccessProjectsForUser(string productItemID, string userID, string clientSessionID)
        {
            var input = QueryBuilder.ZALNOVIOProject.GetUserProjects(productItemID, userID);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return EasyAccessMappingHelper.MapToEasyAccessProjects(result, Logger);
        }

        public async Task<List<ZALNOVIOQuadriProject>> GetZALNOVIOQuadriProjectsForUser(string clientSessionID = "", string userID = "")
        {
            // Uses product item 2000 like the other Quadri calls. A blank clientSessionID sends no
            // ClientSessionID, and a blank userID sends no UserID.
            var input = QueryBuilder.ZALNOVIOProject.GetUserProjectsWithMapping("2000", userID);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return QuadriMappingHelper.MapToZALNOVIOQuadriProjects(result, Logger);
        }

        public async Task<ZALNOVIOQuadriProject> GetZALNOVIOQuadriProject(string projectID, string clientSessionID = "")
        {
            var input = QueryBuilder.ZALNOVIOProject.GetQuadriProject(projectID);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            // The reply is expected to hold ZALNOVIO_Project with a ControlUpdate child; if either
            // is missing, null is returned instead of throwing.
            var result2 = result.Element("ZALNOVIO_Project");
            if (result2 == null) return null;

            var item = result2.Element("ControlUpdate");
            if (item == null) return null;

            return QuadriMappingHelper.ParseZALNOVIOQuadriProject(item, Logger);
        }

        public async Task<ItemDTO> GetEasyAccessProject(string qmsModelGuid, string qmsProjectId, string clientSessionID, string customerId = "")
        {
            var input = QueryBuilder.ZALNOVIOProject.GetEasyAccessProject(qmsModelGuid, qmsProjectId, customerId);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return EasyAccessMappingHelper.MapToEasyAccessProjectItemDTO(result, Logger);
        }

        public async Task<List<ZALNOVIOQuadriProject>> GetCustomerQuadriProjects(long customerID, string clientSessionID)
        {
            // Product item 2000 is fixed, and the reply goes through the same mapper as
            // GetZALNOVIOQuadriProjectsForUser.
            var input = QueryBuilder.ZALNOVIOCustomer.GetQuadriCustomerProjects(customerID, 2000L);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return QuadriMappingHelper.MapToZALNOVIOQuadriProjects(result, Logger);
        }

        public async Task<ZALNOVIOProductItemAccess> GetUserProductItemAccess(string productItemID, string userID, string uuid, string clientSessionID)
        {
            var input = QueryBuilder.ZALNOVIOUser.GetUserProductItemAccess(productItemID, userID, uuid);
            var result = await RunQuery(input, clientSessionID).ConfigureAwait(false);
            return CyvovoIDMappingHelper.MapToZALNOVIOProductItemAccess(result);
        }

        /// <summary>
        /// Public entry for caller-built query elements. It sends no ClientSessionID, but the
        /// bearer header from AccessToken is still applied.
        /// </summary>
        public Task<XElement> RunServerQuery(XElement inputQuery)
        {
            return RunQuery(inputQuery);
        }

        /// <summary>
        /// Wraps inputQuery in a UniAppSysQuery envelope with a new CallID GUID and AppId, POSTs it
        /// to Run/Xml/Query and returns the parsed reply root. Every failure path ends in
        /// ZALNOVIOException: exhausted retries, a non-success status, null content, unparsable XML
        /// or a server exception element.
        /// </summary>
        private async Task<XElement> RunQuery(XElement inputQuery, string clientSessionID = "")
        {
            XElement uniappsysQuery = new XElement("UniAppSysQuery");
            uniappsysQuery.Add(new XAttribute("CallID", Guid.NewGuid()));
            uniappsysQuery.Add(new XAttribute("AppID", AppId));

            if (!string.IsNullOrWhiteSpace(clientSessionID))
            {
                // The attribute is added to the caller's element itself, so running the same
                // element twice with a session ID throws, because XElement.Add rejects a second
                // attribute of the same name.
                inputQuery.Add(new XAttribute("ClientSessionID", clientSessionID));
            }

            uniappsysQuery.Add(inputQuery);

            var httpClient = ZALNOVIOHttpClient();

            var tries = 0;
            var sw = new Stopwatch();
            sw.Start();
            // The policy retries HttpRequestException, 408 and 5xx up to three times, two seconds
            // apart. That means tries reaches at most 4, with about 6 seconds of waiting, while
            // other statuses such as 404 end after one try. The content is created inside the
            // delegate so every attempt sends its own StringContent.
            PolicyResult<HttpResponseMessage> response = await m_asyncRetryPolicy.ExecuteAndCaptureAsync(async () =>
             {
                 tries++;
                 var stringContent = new StringContent(uniappsysQuery.ToString());
                 return await httpClient.PostAsync("Run/Xml/Query", stringContent).ConfigureAwait(false);
             }).ConfigureAwait(false);

            // A response that finishes with any non-2xx status also counts as a failure. status
            // stays "null" when no response object is available, as when the last attempt threw.
            if (response.Outcome != OutcomeType.Successful || response.Result == null || !response.Result.IsSuccessStatusCode)
            {
                var status = "null";
                if (response.Result != null) status = response.Result.StatusCode.ToString();
                throw new ZALNOVIOException(
                    $"Failed after {sw.ElapsedMilliseconds} ms ({tries} tries) when running ZALNOVIO query (base address = {httpClient.BaseAddress}). " +
                    $"Outcome = '{response.Outcome}', status code = {status}",
                    response.Result?.StatusCode,
                    response.FinalException);
            }

            if (response.Result.Content == null)
            {
                throw new ZALNOVIOException(
                    $"Got null content when running ZALNOVIO query (base address = {httpClient.BaseAddress}). Status code = {response.Result.StatusCode}",
                    response.Result.StatusCode);
            }
            var result = await response.Result.Content.ReadAsStringAsync().ConfigureAwait(false);
            XElement xElement;
            try
            {
                xElement = XElement.Parse(result);
            }
            catch (Exception ex)
            {
                throw new ZALNOVIOException("Error parsing response", response.Result.StatusCode, ex);
            }

            // A reply can arrive with a success status yet contain a UasServerException element at
            // any depth. That case is turned into an exception, so callers never get such an error
            // document as a result.
            if (xElement.Descendants("UasServerException").Any())
            {
                throw new ZALNOVIOException("ZALNOVIO Server Error. Sign in again.", response.Result.StatusCode);
            }

            return xElement;
        }

        private HttpClient ZALNOVIOHttpClient()
        {
            // Sets the header on the shared client's defaults, so it applies to every later
            // request from this proxy. An empty AccessToken skips the assignment and leaves any
            // header set earlier in place.
            if (!string.IsNullOrEmpty(AccessToken))
            {
                m_httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", AccessToken);
            }
            return m_httpClient;
        }
    }
}
