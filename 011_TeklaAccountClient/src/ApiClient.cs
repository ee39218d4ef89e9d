/*
 * Wraps the account service's HTTP API, both the license calls and the directory and metadata
 * calls. Each public method checks its arguments, appends a versioned path and query string to the
 * service address fixed in the constructor, and sends the request through one shared HttpClient.
 * Every request gets a fresh client timestamp header, and the authorized ones also carry the
 * caller's bearer token. Every method that reads a body passes the response through
 * GetContentOrThrowErrorAsync, so a failed status becomes an exception before any deserialization.
 * OfflineModeOn may be changed at any time; the handler chain reads it through a delegate.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Tekla.Account.Client.Models;
using Tekla.Account.DeviceIdentity;

namespace Tekla.Account.Client
{
    internal sealed class ApiClient : IApiClient
    {
        // Request client headers
        public static string HardwareIdHeaderName = "X-TAC-HD-ID";
        public static string ProcessIdHeaderName = "X-TAC-P-ID";
        public static string UserAgentHeaderName = "User-Agent";
        public static string ClientIdHeaderName = "X-TAC-CLIENT-ID";
        /// <summary>
        /// Sent per request by GetRequestMessage rather than as a default header, so each request
        /// carries its own timestamp.
        /// </summary>
        public static string ClientTimestampHeaderName = "X-TAC-CLIENT-TS";

        /// <summary>
        /// Error codes in a failed response that are raised as HttpRequestException instead of the
        /// client exception type, so callers handle them the same way as transport failures.
        /// </summary>
        private static readonly List<string> AuthorizerErrorCodes = new List<string>
        {
            "ApiConfigurationError",
            "AuthorizerConfigurationError",
            "AuthorizerFailure",
            "IntegrationFailure",
            "IntegrationTimeout",
            "Throttled",
            "WafFiltered"
        };

        /// <summary>
        /// Case-insensitive matching lets camel-case JSON names such as "token" or "errorCode" fill
        /// the Pascal-case properties of the response classes below.
        /// </summary>
        private static readonly JsonSerializerOptions JsonSerializerOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true
        };

        /// <summary>
        /// Either the injected client or one built over retryHttpMessageHandler; Dispose disposes
        /// it in both cases.
        /// </summary>
        private readonly HttpClient httpClient;
        /// <summary>
        /// Outer end of the chain retry handler, then offline-mode handler, then HttpClientHandler.
        /// It is built even when a client is injected, and the injected client does not use it.
        /// </summary>
        private readonly RetryHttpMessageHandler retryHttpMessageHandler;
        /// <summary>
        /// The environment variable that, when set, replaces the service's https address whole
        /// (for example "http://127.0.0.1:8080").
        /// </summary>
        public const string ServiceAddressVariable = "TEKLA_ACCOUNT_API_URL";

        private readonly string serviceDomainName;
        /// <summary>
        /// Has no trailing '/', so path fragments that start with "/v1.0" or "/v2.0" can be
        /// appended directly.
        /// </summary>
        private readonly string serviceAddress;
        /// <summary>
        /// URL-encoded copies for query strings; the headers carry the raw values from the
        /// constructor's locals.
        /// </summary>
        private readonly string hardwareId;
        private readonly string processId;

        public ApiClient(
            string environmentName,
            TeklaAccountClientOptions options) : this(environmentName, options, null)
        {
        }

        internal ApiClient(
            string environmentName,
            TeklaAccountClientOptions options,
            HttpClient httpClient)
        {
            // An empty environment name is rejected here, because it would leave an empty label in
            // the service host name.
            if (string.IsNullOrEmpty(environmentName)) throw new ArgumentNullException(nameof(environmentName), "The provided environment name is null or empty");
            if (options == null) throw new ArgumentNullException(nameof(options), "The provided options are null");

            // Overrides in the options take priority; otherwise the identifiers come from
            // ClientDevice.
            var hardwareId = options.HardwareIdOverride ?? ClientDevice.GetHardwareIdentifier(false);
            var processId = options.ProcessIdOverride ?? ClientDevice.GetProcessIdentifier(false);
            // Only "prod" maps to the bare host name; any other environment name is inserted into
            // the host name as a subdomain label.
            serviceDomainName = environmentName == "prod" ? "api.account.service.example" : $"api.account.{environmentName}.service.example";
            serviceAddress = Environment.GetEnvironmentVariable(ServiceAddressVariable)?.TrimEnd('/') ?? "https://" + serviceDomainName;

            // The lambda reads OfflineModeOn each time the offline handler calls it, so toggling
            // the property affects later requests without rebuilding the chain.
            retryHttpMessageHandler = new RetryHttpMessageHandler(
                options.MaxRetries,
                options.MinRetryDelay,
                options.MaxRetryDelay)
            {
                InnerHandler = new OfflineModeHandler(() => OfflineModeOn)
                {
                    InnerHandler = new HttpClientHandler()
                }
            };

            // The default headers below are added to the injected client as well, so that client
            // must not already carry the same non-repeatable headers.
            this.httpClient = httpClient ?? new HttpClient(retryHttpMessageHandler);
            this.httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            this.httpClient.DefaultRequestHeaders.Add(HardwareIdHeaderName, hardwareId);
            this.httpClient.DefaultRequestHeaders.Add(ProcessIdHeaderName, processId);
            this.httpClient.DefaultRequestHeaders.Add(UserAgentHeaderName, ClientTelemetry.GetUserAgentHeader("TAC"));
            this.httpClient.DefaultRequestHeaders.Add(ClientIdHeaderName, ClientTelemetry.GetApplicationIdHeader());
            // Applies per attempt of SendAsync on this client; this covers every request made by
            // this instance.
            this.httpClient.Timeout = options.RequestTimeout;

            // Encoded once here because every license query string appends these values as they
            // stand.
            this.processId = HttpUtility.UrlEncode(processId);
            this.hardwareId = HttpUtility.UrlEncode(hardwareId);
        }

        /// <summary>
        /// Not read directly by any request method; only the OfflineModeOn delegate given to the
        /// handler chain consults it.
        /// </summary>
        public bool OfflineModeOn { get; set; } = false;

        /// <inheritdoc/>
        public void Dispose()
        {
            // Disposes the injected HttpClient too, so the caller must not keep using it after
            // this instance is disposed.
            httpClient?.Dispose();
            retryHttpMessageHandler?.Dispose();
        }

        /// <summary>
        /// Shape of a failed response body; only GetContentOrThrowErrorAsync uses it.
        /// </summary>
        private class ErrorResponse
        {
            public string ErrorCode { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// One entry of the check endpoint's array, holding a feature name and its status string.
        /// </summary>
        private class CheckFeatureResponse
        {
            public string Feature { get; set; }
            public string Status { get; set; }
        }

        private class TokenResponse
        {
            public string Token { get; set; }
        }

        /// <summary>
        /// Envelope for endpoints that return their value in a single "result" field, for example a
        /// bool or a link string.
        /// </summary>
        private class ResultResponse<T>
        {
            public T Result { get; set; }
        }

        private class PublicKeyResponse
        {
            public string Key { get; set; }
            public string Signature { get; set; }
        }

        private class TimestampResponse
        {
            public string Timestamp { get; set; }
        }

        /// <inheritdoc/>
        public async Task<IDictionary<string, string>> CheckFeaturesAsync(
            string accessToken,
            IList<string> features,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            if (features == null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            // An empty list is rejected because BuildLicenseCheckQueryString would then return "",
            // which leaves a query string that begins with "&hw=".
            if (features.Count == 0)
            {
                throw new ArgumentException("Empty feature list", nameof(features));
            }

            // For features ["a","b"] this gives
            // ".../v1.0/license/check?features=a&features=b&hw=...&pid=...". The feature names are
            // inserted without encoding.
            string urlString =
                serviceAddress +
                "/v1.0/license/check?" + BuildLicenseCheckQueryString(features) +
                "&hw=" + hardwareId +
                "&pid=" + processId;

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                // Reached only on a successful status, because GetContentOrThrowErrorAsync throws
                // for any other status.
                var features_list = JsonSerializer.Deserialize<List<CheckFeatureResponse>>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions);

                var features_map = new Dictionary<string, string>();
                foreach (var feature in features_list)
                {
                    // Dictionary.Add throws ArgumentException if the response repeats a feature
                    // name, so the first duplicate aborts the whole call.
                    features_map.Add(feature.Feature, feature.Status);
                }

                return features_map;
            }
        }

        /// <inheritdoc/>
        public async Task<IList<License>> GetLicenseListAsync(
            string accessToken,
            IList<string> features,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            if (features == null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            if (features.Count == 0)
            {
                throw new ArgumentException("Empty feature list", nameof(features));
            }

            // Same query layout as CheckFeaturesAsync, but against the v2.0 list endpoint, which
            // returns full license objects.
            string urlString =
                serviceAddress +
                "/v2.0/license/list?" + BuildLicenseCheckQueryString(features) +
                "&hw=" + hardwareId +
                "&pid=" + processId;

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                return JsonSerializer.Deserialize<IList<License>>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions);
            }
        }

        /// <inheritdoc/>
        public async Task<JsonWebToken> ConsumeFeatureAsync(
            string accessToken,
            string feature,
            TimeSpan? duration,
            ConsumptionMode? consumptionMode,
            string licenseId,
            string licenseSource,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            if (string.IsNullOrEmpty(feature))
            {
                throw new ArgumentNullException(nameof(feature));
            }
            // The feature, the license id and the license source are concatenated raw; only hw and
            // pid are URL-encoded.
            string urlString =
                serviceAddress +
                "/v2.0/license/consume?feature=" + feature +
                "&hw=" + hardwareId +
                "&pid=" + processId;

            if (duration.HasValue)
            {
                // Duration() takes the absolute value, and "F0" rounds to whole seconds with
                // invariant digits. For example, 1.5 hours gives "5400", and a negative 90 seconds
                // gives "90".
                urlString += "&duration=" + duration.Value.Duration().TotalSeconds.ToString("F0", CultureInfo.InvariantCulture);
            }

            if (consumptionMode.HasValue)
            {
                // Any value outside the two known enum members, such as an integer cast to the
                // enum, fails here before a request is sent.
                switch (consumptionMode.Value)
                {
                    case ConsumptionMode.Online:
                        urlString += "&consumptionMode=online";
                        break;

                    case ConsumptionMode.Offline:
                        urlString += "&consumptionMode=offline";
                        break;

                    default:
                        throw new ArgumentException("Invalid license consumption mode.", nameof(consumptionMode));
                }
            }

            // A null or empty license id and license source are left out of the query entirely
            // rather than sent as empty parameters.
            if (!string.IsNullOrEmpty(licenseId))
            {
                urlString += "&licenseId=" + licenseId;
            }

            if (!string.IsNullOrEmpty(licenseSource))
            {
                urlString += "&licenseSource=" + licenseSource;
            }

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Post,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                // The service returns a signed token string; JsonWebToken parses it, and a null
                // Token makes that constructor throw.
                return new JsonWebToken(
                    JsonSerializer.Deserialize<TokenResponse>(
                        await GetContentOrThrowErrorAsync(response)
                        .ConfigureAwait(false), JsonSerializerOptions).Token);
            }
        }

        /// <inheritdoc/>
        public async Task<JsonWebToken> ExtendLeaseAsync(
            string accessToken,
            string leaseId,
            string feature,
            TimeSpan? duration,
            ConsumptionMode? consumptionMode,
            string licenseId,
            string licenseSource,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            // The lease id is required because the extend endpoint identifies the lease to prolong
            // only through this query parameter.
            if (string.IsNullOrEmpty(leaseId))
            {
                throw new ArgumentNullException(nameof(leaseId));
            }

            if (string.IsNullOrEmpty(feature))
            {
                throw new ArgumentNullException(nameof(feature));
            }
            // Builds the same optional duration, mode, license id and source parameters as
            // ConsumeFeatureAsync, with leaseId placed first.
            string urlString =
                serviceAddress +
                "/v2.0/license/extend?leaseId=" + leaseId +
                "&feature=" + feature +
                "&hw=" + hardwareId +
                "&pid=" + processId;

            if (duration.HasValue)
            {
                urlString += "&duration=" + duration.Value.Duration().TotalSeconds.ToString("F0", CultureInfo.InvariantCulture);
            }

            if (consumptionMode.HasValue)
            {
                switch (consumptionMode.Value)
                {
                    case ConsumptionMode.Online:
                        urlString += "&consumptionMode=online";
                        break;

                    case ConsumptionMode.Offline:
                        urlString += "&consumptionMode=offline";
                        break;

                    default:
                        throw new ArgumentException("Invalid license consumption mode.", nameof(consumptionMode));
                }
            }

            if (!string.IsNullOrEmpty(licenseId))
            {
                urlString += "&licenseId=" + licenseId;
            }

            if (!string.IsNullOrEmpty(licenseSource))
            {
                urlString += "&licenseSource=" + licenseSource;
            }

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Post,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                return new JsonWebToken(
                    JsonSerializer.Deserialize<TokenResponse>(
                        await GetContentOrThrowErrorAsync(response)
                        .ConfigureAwait(false), JsonSerializerOptions).Token);
            }
        }

        /// <inheritdoc/>
        public async Task<bool> ReleaseLeaseAsync(
            string accessToken,
            string leaseId,
            string licenseId,
            string licenseSource,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            if (string.IsNullOrEmpty(leaseId))
            {
                throw new ArgumentNullException(nameof(leaseId));
            }

            // Uses the v1.0 release endpoint, and unlike consume and extend it sends no feature
            // name.
            string urlString =
                serviceAddress +
                "/v1.0/license/release?leaseId=" + leaseId +
                "&hw=" + hardwareId +
                "&pid=" + processId;

            if (!string.IsNullOrEmpty(licenseId))
            {
                urlString += "&licenseId=" + licenseId;
            }

            if (!string.IsNullOrEmpty(licenseSource))
            {
                urlString += "&licenseSource=" + licenseSource;
            }

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Post,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                // Returns the service's boolean "result" field; a missing field deserializes as
                // false.
                return JsonSerializer.Deserialize<ResultResponse<bool>>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions).Result;
            }
        }

        /// <inheritdoc/>
        public async Task<JsonWebToken> GetProfileAsync(
            string accessToken,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            // Takes no query parameters; the bearer token alone identifies the profile.
            string urlString =
                serviceAddress +
                "/v2.0/directory/profile";

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                return new JsonWebToken(JsonSerializer.Deserialize<TokenResponse>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions).Token);
            }
        }

        /// <inheritdoc/>
        public async Task<string> GetProfileLinkAsync(
            string accessToken,
            CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException(nameof(accessToken));
            }

            string urlString =
                serviceAddress +
                "/v1.0/directory/profilelink";

            using (var request = GetAuthorizedRequestMessage(
                accessToken,
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                // Returns the "result" string as it is; it is null if the field is absent.
                return JsonSerializer.Deserialize<ResultResponse<string>>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions).Result;
            }
        }

        /// <inheritdoc/>
        public async Task<bool> GetServiceHealthAsync(
            CancellationToken cancellationToken)
        {
            // The health call is not authorized and carries only the timestamp header.
            string urlString =
                serviceAddress +
                "/v1.0/metadata/health";

            using (var request = GetRequestMessage(
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                // A failed status yields false instead of an exception, but network failures and
                // timeouts from SendAsync still throw.
                return response.IsSuccessStatusCode;
            }
        }

        /// <inheritdoc/>
        public async Task<(string key, string signature)> GetPublicKeyAsync(
            CancellationToken cancellationToken)
        {
            // Unauthorized call; the key and its signature are returned as raw strings for the
            // caller to verify.
            string urlString =
                serviceAddress +
                "/v1.0/metadata/key";

            using (var request = GetRequestMessage(
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                var data = JsonSerializer.Deserialize<PublicKeyResponse>(
                    await GetContentOrThrowErrorAsync(response)
                        .ConfigureAwait(false), JsonSerializerOptions);

                return (data.Key, data.Signature);
            }
        }

        /// <inheritdoc/>
        public async Task<DateTime> GetTimestampAsync(CancellationToken cancellationToken)
        {
            string urlString = serviceAddress + "/v2.0/metadata/timestamp";

            using (var request = GetRequestMessage(
                HttpMethod.Get,
                new Uri(urlString)))
            using (var response = await httpClient
                .SendAsync(request, cancellationToken)
                .ConfigureAwait(false))
            {
                var data = JsonSerializer.Deserialize<TimestampResponse>(
                    await GetContentOrThrowErrorAsync(response)
                    .ConfigureAwait(false), JsonSerializerOptions);

                // DateTime.Parse uses the current culture. A string with an offset or "Z" is
                // converted to UTC correctly; one without a zone is treated as local time before
                // conversion.
                return DateTime.Parse(data.Timestamp).ToUniversalTime();
            }
        }

        /// <summary>
        /// Builds a new message for every call, because an HttpRequestMessage cannot be sent twice
        /// and each message needs its own timestamp.
        /// </summary>
        private static HttpRequestMessage GetRequestMessage(
            HttpMethod method,
            Uri uri)
        {
            var request = new HttpRequestMessage(method, uri)
            {
                Headers = {
                    { ClientTimestampHeaderName, ClientTelemetry.GetTimestamp() }
                }
            };

            return request;
        }

        /// <summary>
        /// Adds the token as an "Authorization: Bearer &lt;token&gt;" header on top of the
        /// timestamp header from GetRequestMessage.
        /// </summary>
        private static HttpRequestMessage GetAuthorizedRequestMessage(
            string accessToken,
            HttpMethod method,
            Uri uri)
        {
            var request = GetRequestMessage(method, uri);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            return request;
        }

        /// <summary>
        /// Returns the body of a successful response unchanged, even if it is empty. For a failed
        /// status it always throws and never returns the body.
        /// </summary>
        private static async Task<string> GetContentOrThrowErrorAsync(
            HttpResponseMessage response)
        {
            // The body is read before the status check, so the error branch can parse it.
            string content = await response
                .Content
                .ReadAsStringAsync()
                .ConfigureAwait(false);

            if (!response.IsSuccessStatusCode)
            {
                // A non-JSON error body is not parsed here and falls through to the HTTP status
                // error below.
                ErrorResponse errorResponse = null;
                try
                {
                    // A JSON object without "errorCode" still gives a non-null ErrorResponse whose
                    // ErrorCode is null. That case falls through to the client exception with a
                    // null code.
                    errorResponse = JsonSerializer.Deserialize<ErrorResponse>(content, JsonSerializerOptions);
                }
                catch (JsonException)
                {
                }
                if (errorResponse != null)
                {
                    // Contains compares ordinally and is case-sensitive, so "throttled" is not
                    // treated as an authorizer code.
                    if (AuthorizerErrorCodes.Contains(errorResponse.ErrorCode))
                    {
                        throw new HttpRequestException(errorResponse.ErrorCode);
                    }

                    // Carries the service's error code and message, so callers can branch on the
                    // code rather than on the HTTP status.
                    throw new TeklaAccountClientException(
                        errorResponse.ErrorCode,
                        errorResponse.Message);
                }

                // Reached when the error body is the JSON literal null or is not JSON; this throws
                // HttpRequestException for the status.
                response.EnsureSuccessStatusCode();
            }
            return content;
        }

        /// <summary>
        /// Repeats "features=" once per name and trims the final '&amp;'. For example, ["x","y"]
        /// becomes "features=x&amp;features=y".
        /// </summary>
        private static string BuildLicenseCheckQueryString(IList<string> features)
        {
            var queryString = new StringBuilder();
            foreach (string feature in features)
            {
                queryString.Append("features=" + feature + "&");
            }

            return queryString.ToString().TrimEnd('&');
        }
    }
}
