/*
 * Turns the application's authorization calls into requests on the account client held by the
 * shared AuthManager, and turns the replies into the library's response objects. The request and
 * renew paths send a feature consumption or lease extension and parse the returned "result" claim
 * as JSON. They then pass it to GenerateResponseForAuthorization, which builds an
 * AuthManagerAuthorizationToken only when the claims grant the requested action. The availability
 * and license queries map service status codes to short messages and return at least one entry for
 * each requested feature, even when the call failed. Network and client errors are carried in the
 * responses as codes and text, while other exceptions propagate; ReleaseAllLeasesAsync instead
 * logs any failure and returns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Client;
using Tekla.Account.Client.Models;
using License = Tekla.Account.Client.Models.License;

namespace Brimeto.Auth
{
    /// <summary>
    /// This class performs the following authorization actions: requests authorization; renews authorization;
    /// checks if authorization is available; tells which licenses are available.
    /// </summary>
    internal sealed class AuthManagerAuthorization : IAuthorization
    {
        /// <summary>
        /// Shared owner of the account client; each method reads AccountClient from it at call time
        /// rather than keeping its own copy.
        /// </summary>
        private readonly AuthManager authManager;

        /// <summary>
        /// Status value the availability check returns for a feature that can be consumed; it is
        /// mapped to the success code and text.
        /// </summary>
        private const string TeklaAccountAvailable = "available";
        /// <summary>
        /// Fallback text used when a feature has no entry in a reply and no error text was captured
        /// from an exception.
        /// </summary>
        private const string AccessDeniedMessage = "Unable to get authorizations";
        /// <summary>
        /// Replaces the inner exception text when a missing cached token was caused by an HTTP
        /// request failure, so callers see a connection problem instead.
        /// </summary>
        private const string UnableToConnectToServer = "Unable to connect to server";
        private const string TeklaAccountLicenseExpiredMessage = "Authorization expired";
        private const string TeklaAccountQuotaExceededMessage = "Authorizations are all in use";
        private const string TeklaAccountUnallowedClientVersionMessage = "Product version is not valid";
        private const string TeklaAccountMaxConcurrentSessionsExceedMessage = "Already in use on another device";
        private const string TeklaAccountLicenseBoundToAnotherScopeMessage = "Bound to another device";
        private const string TeklaAccountBindingToGivenScopeIsNotAllowedMessage = "Already bound to this device by another user";
        /// <summary>
        /// Used as both the status code and the response text of every successful result built in
        /// this class.
        /// </summary>
        private const string TeklaAccountSuccess = "success";

        /// <summary>
        /// The AuthManager instance is stored as given; every later call depends on its
        /// AccountClient being ready.
        /// </summary>
        public AuthManagerAuthorization(AuthManager authManagerBase)
        {
            authManager = authManagerBase;
        }

        /// <summary>
        /// Consumes one feature ("action") for the optional duration and license, and returns
        /// either a success response holding a new token or a failure response holding the captured
        /// error code and text.
        /// </summary>
        public async Task<AuthorizationResponse> RequestAuthorizationAsync(AuthenticationToken authenticationToken, TimeSpan? duration,
            string action, string licenseIdentifier = null, string licenseSource = null, ConsumptionMode? consumptionMode = null, CancellationToken cancellationToken = default)
        {
            // A null action is rejected before any network call is made.
            _ = action ?? throw new ArgumentNullException("license");
            // A null duration is allowed and is passed through unchanged; zero is accepted, and
            // only negative spans throw.
            if (duration != null && duration.Value.CompareTo(TimeSpan.Zero) < 0)
            {
                throw new ArgumentOutOfRangeException("duration", "The duration must be more or equal to 0");
            }

            // The authentication token is checked before the request is built, so an invalid token
            // fails fast outside the try block.
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);

            // The error strings start empty rather than null, so a reply with no granting claim
            // gives a failure response with empty code and text.
            IDictionary<string, JsonElement> licenseToken = null;
            string errorCode = string.Empty;
            string errorDescription = string.Empty;
            string encodedRawToken = string.Empty;

            try
            {
                // The consumption mode is converted to the client's enum; a null mode stays null
                // in the request.
                var client = authManager.AccountClient;

                var request = new ConsumeFeatureRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    Feature = action,
                    Duration = duration,
                    LicenseId = licenseIdentifier,
                    LicenseSource = licenseSource,
                    ConsumptionMode = ConvertConsumptionModeType(consumptionMode),
                    CancellationToken = cancellationToken,
                };

                // A null reply leaves licenseToken null, which GenerateResponseForAuthorization
                // treats as a failure. Otherwise the "result" claim must occur exactly once,
                // because Single throws for zero or several matches and that exception is rethrown
                // below.
                var encodedToken = await client.ConsumeFeatureAsync(request).ConfigureAwait(false);
                if (encodedToken != null)
                {
                    // The raw token is kept so the built authorization token can return it from
                    // ToString.
                    if (encodedToken.EncodedToken != null)
                    {
                        encodedRawToken = encodedToken.EncodedToken;
                    }

                    //Get the relevant License Token Claims
                    licenseToken = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(encodedToken.Claims.Single(c => c.Type == "result").Value);
                }
            }
            catch (WebException ex)
            {
                // HTTP failures are turned into a status-code name and description and are not
                // rethrown.
                errorCode = ((HttpWebResponse)ex.Response).StatusCode.ToString();
                errorDescription = ((HttpWebResponse)ex.Response).StatusDescription;
            }
            catch (TeklaAccountClientException ex)
            {
                // Client errors keep their error code; the inner exception's message, when
                // present, replaces the outer message as the description.
                errorCode = ex.ErrorCode;
                errorDescription = ex.Message;
                if (ex.InnerException != null)
                {
                    errorDescription = ex.InnerException.Message;
                    // It's a network issue to connect
                    if (errorCode == "noCachedToken" && ex.InnerException is System.Net.Http.HttpRequestException)
                    {
                        // For example, an error code of noCachedToken with an HttpRequestException
                        // inside becomes the "Unable to connect to server" text.
                        errorDescription = UnableToConnectToServer;
                    }
                }
            }
            catch (Exception)
            {
                // Any other exception, including one thrown while parsing the claims, reaches the
                // caller unchanged.
                throw;
            }
            // Called on both the success and the error path; the presence of a granting claim
            // decides which response is built.
            return GenerateResponseForAuthorization(licenseToken, encodedRawToken, action, licenseIdentifier, licenseSource, consumptionMode, errorCode, errorDescription);
        }

        /// <summary>
        /// Extends an existing lease. The feature, lease id, license id and source all come from
        /// the given token, not from separate arguments.
        /// </summary>
        public async Task<AuthorizationResponse> RenewAuthorizationAsync(AuthorizationToken authorizationToken, TimeSpan? duration,
            AuthenticationToken authenticationToken, ConsumptionMode? consumptionMode = null, CancellationToken cancellationToken = default)
        {
            // Converting first means a null or foreign token type throws before the duration and
            // authentication checks.
            AuthManagerAuthorizationToken authManagerAuthorizationToken = ConvertAuthorizationTokenFromBaseType(authorizationToken);

            // The action stored in the token is the one renewed, so a token without an action
            // fails the null check below.
            string action = authManagerAuthorizationToken.Action;
            _ = action ?? throw new ArgumentNullException("license");
            if (duration != null && duration.Value.CompareTo(TimeSpan.Zero) < 0)
            {
                throw new ArgumentOutOfRangeException("duration", "The duration must be more or equal to 0");
            }

            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);

            IDictionary<string, JsonElement> licenseToken = null;
            string responseShortText = string.Empty;
            string responseLongText = string.Empty;
            string encodedRawToken = string.Empty;

            try
            {
                var client = authManager.AccountClient;
                // The consumptionMode argument only shapes the request sent to the service; the
                // response below takes the mode stored in the token.
                var request = new ExtendLeaseRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    LeaseId = authManagerAuthorizationToken.LeaseIdentifier,
                    Feature = action,
                    Duration = duration,
                    LicenseId = authManagerAuthorizationToken.LicenseIdentifier,
                    LicenseSource = authManagerAuthorizationToken.LicenseSource,
                    ConsumptionMode = ConvertConsumptionModeType(consumptionMode),
                    CancellationToken = cancellationToken,
                };

                // Same reply handling as the request path: a null reply gives a failure response,
                // and the "result" claim must be unique.
                var encodedToken = await client.ExtendLeaseAsync(request).ConfigureAwait(false);
                if (encodedToken != null)
                {
                    if (encodedToken.EncodedToken != null)
                    {
                        encodedRawToken = encodedToken.EncodedToken;
                    }
                    //Get the relevant License Token Claims
                    licenseToken = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(encodedToken.Claims.Single(c => c.Type == "result").Value);
                }
            }
            catch (WebException ex)
            {
                // HTTP errors become a short code and a long description, mirroring the request
                // path.
                responseShortText = ((HttpWebResponse)ex.Response).StatusCode.ToString();
                responseLongText = ((HttpWebResponse)ex.Response).StatusDescription;
            }
            catch (TeklaAccountClientException ex)
            {
                // The same noCachedToken rule as the request path rewrites the long text into the
                // connection message.
                responseShortText = ex.ErrorCode;
                responseLongText = ex.Message;
                if (ex.InnerException != null)
                {
                    responseLongText = ex.InnerException.Message;
                    // It's a network issue to connect
                    if (responseShortText == "noCachedToken" && ex.InnerException is System.Net.Http.HttpRequestException)
                    {
                        responseLongText = UnableToConnectToServer;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // The new token reuses the old token's license identifier, source and consumption
            // mode, not the consumptionMode argument.
            return GenerateResponseForAuthorization(licenseToken, encodedRawToken, action, authManagerAuthorizationToken.LicenseIdentifier, authManagerAuthorizationToken.LicenseSource,
                                                    authManagerAuthorizationToken.ConsumptionMode, responseShortText, responseLongText);
        }

        /// <summary>
        /// Checks a set of features in one call and returns one availability entry per given
        /// action, in the order they were passed.
        /// </summary>
        public async Task<IReadOnlyList<AuthorizationAvailabilityResponse>> IsAuthorizationAvailableAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default, params string[] actions)
        {
            // Only a null array throws; an empty array is still sent and gives an empty result
            // list.
            _ = actions ?? throw new ArgumentNullException("actions");
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);

            // Starting with an empty dictionary means a caught error leaves no entries, so every
            // action falls into the not-found branch with the captured error.
            IDictionary<string, string> licenseAuthorizations = new Dictionary<string, string>();
            // Null defaults let the response builder substitute "AccessDenied" and the default
            // text when the call succeeded but an action is missing from the reply.
            string errorCode = null;
            string errorMessage = null;

            try
            {
                var client = authManager.AccountClient;
                var request = new CheckFeaturesRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    Features = actions.ToList(),
                    CancellationToken = cancellationToken,
                };

                // The reply maps each feature name to a status string such as "available" or an
                // error code.
                licenseAuthorizations = await client.CheckFeaturesAsync(request).ConfigureAwait(false);
            }
            catch (WebException ex)
            {
                // Each failure is traced before its code and text are captured; only unexpected
                // exception types are rethrown.
                Trace.TraceError("Failed to check authorizations: {0}", ex);
                errorCode = ((HttpWebResponse)ex.Response).StatusCode.ToString();
                errorMessage = ((HttpWebResponse)ex.Response).StatusDescription;
            }
            catch (TeklaAccountClientException ex)
            {
                Trace.TraceError("Failed to check authorizations: {0}", ex);
                errorCode = ex.ErrorCode;
                errorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to check authorizations: {0}", ex);
                throw;
            }

            // The list is filled in place by the helper and exposed read-only to callers.
            var licenseAuthorizationAvailabilities = new List<AuthorizationAvailabilityResponse>();
            GenerateResponsesAuthorizationAvailable(ref licenseAuthorizationAvailabilities, licenseAuthorizations, actions, errorCode, errorMessage);
            return licenseAuthorizationAvailabilities.AsReadOnly();
        }

        /// <summary>
        /// Lists the licenses that provide each requested feature; one requested feature can yield
        /// several entries when several licenses match.
        /// </summary>
        public async Task<IReadOnlyList<LicenseResponse>> GetLicensesAvailableAsync(AuthenticationToken authenticationToken, IList<string> features, CancellationToken cancellationToken = default)
        {
            // An empty list is rejected in the same way as a null one, both with
            // ArgumentNullException.
            if (features == null || !features.Any())
            {
                throw new ArgumentNullException("features", "The provided list of features is null or empty");
            }

            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);
            // The empty default means a caught error yields one placeholder entry per requested
            // feature, carrying the error code and message.
            IList<License> licenses = new List<License>();
            string errorCode = null;
            string errorMessage = null;

            try
            {
                var client = authManager.AccountClient;
                var request = new GetLicenseListRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    Features = features,
                    CancellationToken = cancellationToken,
                };
                // The features go to the service exactly as given, including any colon-separated
                // long form; matching against the short name happens later.
                licenses = await client.GetLicenseListAsync(request).ConfigureAwait(false);
            }
            catch (WebException ex)
            {
                Trace.TraceError("Failed to get licenses: {0}", ex);
                // HTTP errors become status-code names and descriptions that are passed on into
                // the placeholder entries.
                errorCode = ((HttpWebResponse)ex.Response).StatusCode.ToString();
                errorMessage = ((HttpWebResponse)ex.Response).StatusDescription;
            }
            catch (TeklaAccountClientException ex)
            {
                Trace.TraceError("Failed to get licenses: {0}", ex);
                errorCode = ex.ErrorCode;
                errorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to get licenses: {0}", ex);
                throw;
            }
            var licenseAvailabilities = new List<LicenseResponse>();
            // The original feature strings are needed to split long forms and to echo them back in
            // each entry.
            GenerateLicensesResponse(ref licenseAvailabilities, licenses, features, errorCode, errorMessage);
            return licenseAvailabilities.AsReadOnly();
        }

        /// <summary>
        /// Releases one lease; the feature sent is the action stored in the token, together with
        /// the token's lease, license id and source.
        /// </summary>
        public async Task<bool> ReleaseAuthorizationAsync(AuthenticationToken authenticationToken, AuthorizationToken authorizationToken, string action, CancellationToken cancellationToken = default)
        {
            var result = false;
            // A null or foreign token type throws here, before any client call.
            AuthManagerAuthorizationToken authManagerAuthorizationToken = ConvertAuthorizationTokenFromBaseType(authorizationToken);
            try
            {
                var client = authManager.AccountClient;
                var request = new ReleaseLeaseRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    LeaseId = authManagerAuthorizationToken.LeaseIdentifier,
                    Feature = authManagerAuthorizationToken.Action,
                    LicenseId = authManagerAuthorizationToken.LicenseIdentifier,
                    LicenseSource = authManagerAuthorizationToken.LicenseSource,
                    CancellationToken = cancellationToken,
                };

                // The result is the client's own success flag for the release.
                result = await client.ReleaseLeaseAsync(request).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error when releasing: {0}", ex);
                // Unlike ReleaseAllLeasesAsync, failures here are traced and then rethrown to the
                // caller.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads the skew from the account client at call time; no value is cached here.
        /// </summary>
        public TimeSpan GetCurrentClockSkew()
        {
            return authManager.AccountClient.CurrentClockSkew;
        }

        /// <summary>
        /// Releases every lease held under the authentication token and reports success as a bool
        /// instead of throwing.
        /// </summary>
        public async Task<bool> ReleaseAllLeasesAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default)
        {
            // Only this check can throw; it runs outside the try block.
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);
            var result = false;

            try
            {
                var request = new ReleaseAllLeasesRequest()
                {
                    AccessToken = authenticationToken.BrimetoAccessToken,
                    CancellationToken = cancellationToken,
                };

                // The result stays false unless the client call completes.
                result = await authManager.AccountClient.ReleaseAllLeasesAsync(request).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // All failures are traced and swallowed, so a false result can mean either a
                // refusal or an exception.
                Trace.TraceError("Error when releasing all: {0}", ex);
            }

            // True only when the client reported success.
            return result;
        }

        /// <summary>
        /// Convert authorization token from base type.
        /// </summary>
        /// <param name="authorizationToken"> Authenticated Authorization token </param>
        /// <returns>AuthManagerAuthorizationToken</returns>
        internal static AuthManagerAuthorizationToken ConvertAuthorizationTokenFromBaseType(AuthorizationToken authorizationToken)
        {
            _ = authorizationToken ?? throw new ArgumentNullException("authorizationToken");

            // Any AuthorizationToken subclass other than AuthManagerAuthorizationToken is
            // rejected, because the lease and license fields exist only on that type.
            if (!(authorizationToken is AuthManagerAuthorizationToken))
            {
                throw new ArgumentException("Invalid authorization token.");
            }

            return authorizationToken as AuthManagerAuthorizationToken;
        }

        /// <summary>
        /// Convert from unix time string to datetime.
        /// </summary>
        /// <param name="unixTime"> Unix time in seconds as string</param>
        /// <returns>DateTime</returns>
        internal static DateTime? ConvertToDateTime(string unixTime)
        {
            // An empty string yields null, while a null string reaches long.Parse, throws and
            // yields DateTime.MinValue through the catch.
            if (unixTime == string.Empty)
            {
                return null;
            }

            try
            {
                var unixTimeStampSeconds = long.Parse(unixTime);
                // The seconds are added to the Unix epoch in UTC; for example, "60" gives the
                // epoch plus one minute.
                var dtDateTime = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddSeconds(unixTimeStampSeconds);
                return dtDateTime;
            }
            catch (Exception)
            {
                // Non-numeric text, values beyond the long range and results outside the DateTime
                // range all end up here as DateTime.MinValue.
                return DateTime.MinValue;
            }
        }

        internal static int ConvertToInt(string time)
        {
            // An empty string, a null string or any text that int.Parse rejects all yield 0; for
            // example, "42" gives 42.
            if (time == string.Empty)
            {
                return 0;
            }
            try
            {
                return int.Parse(time);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        internal static Tekla.Account.Client.ConsumptionMode? ConvertConsumptionModeType(ConsumptionMode? consumptionMode)
        {
            // Null maps to null so that the request leaves the mode unset; Offline maps to
            // Offline, and every other value maps to Online.
            if (consumptionMode == null)
            {
                return null;
            }
            else if (consumptionMode == ConsumptionMode.Offline)
            {
                return Tekla.Account.Client.ConsumptionMode.Offline;
            }
            return Tekla.Account.Client.ConsumptionMode.Online;
        }

        internal static LicenseModel ConvertToLicenseModel(string licenseModel)
        {
            // The comparison ignores case, so "Floating" and "FLOATING" both give Floating; every
            // other value gives Named.
            if (licenseModel.ToLower() == "floating")
            {
                return LicenseModel.Floating;
            }
            return LicenseModel.Named;
        }

        internal static ConsumptionMode ConvertToConsumptionMode(string consumptionMode)
        {
            // The comparison ignores case, so "Offline" gives Offline; every other value gives
            // Online.
            if (consumptionMode.ToLower() == "offline")
            {
                return ConsumptionMode.Offline;
            }
            return ConsumptionMode.Online;
        }

        internal static UsageMode ConvertToUsageMode(string usageMode)
        {
            // Matching is case-sensitive: "tracked" gives Active and "constrained" gives
            // ActiveConstrained.
            switch (usageMode)
            {
                case "tracked":
                    {
                        return UsageMode.Active;
                    }

                case "constrained":
                    {
                        return UsageMode.ActiveConstrained;
                    }

                case "disabled":
                    {
                        return UsageMode.Inactive;
                    }

                // "disabled", unknown values and null strings all give Inactive.
                default:
                    {
                        return UsageMode.Inactive;
                    }
            }
        }

        /// <summary>
        /// Pairs each requested feature with the short name used to match license results, keeping
        /// the original string as the second item.
        /// </summary>
        internal static List<Tuple<string, string>> GetListOfFeaturesRequested(IList<string> features)
        {
            var response = new List<Tuple<string, string>>();
            foreach (var item in features)
            {
                // Only strings with exactly four colons are split. For example, "a:b:c:feat:ver"
                // qualifies, while a string with three colons is kept whole.
                if (item.LastIndexOf(":") > 0 & item.Where(s => s.ToString() == ":").Count() == 4)
                {
                    //Counting the colons, theoretically there will be four colons in extendability format, but to be safe, we will count them
                    var lastColonIndex = item.LastIndexOf(":");
                    // Cutting at the last colon drops the final segment: "a:b:c:feat:ver" becomes
                    // "a:b:c:feat".
                    var feature = item.Substring(0, lastColonIndex);
                    lastColonIndex = feature.LastIndexOf(":");
                    // Taking the text after the remaining last colon gives "feat", which is paired
                    // with the full original string.
                    feature = feature.Substring(lastColonIndex + 1);
                    response.Add(Tuple.Create(feature, item));
                }
                else
                {
                    // Plain names match as themselves, so both items of the pair hold the same
                    // string.
                    response.Add(Tuple.Create(item, item));
                }
            }
            return response;
        }

        /// <summary>
        /// Adds one entry per action in order, so duplicate actions produce duplicate entries.
        /// </summary>
        private static void GenerateResponsesAuthorizationAvailable(ref List<AuthorizationAvailabilityResponse> responses, IDictionary<string, string> licenseAuthorizations, string[] actions, string errorCode, string exceptionMessage)
        {
            foreach (string license in actions)
            {
                // A missing key and a null status are treated alike, so neither path throws on the
                // indexer below.
                if (licenseAuthorizations.Where(lt => lt.Key == license).Select(lt => lt.Value).FirstOrDefault() == null)
                {
                    // Caught errors supply the code and text; otherwise the defaults
                    // "AccessDenied" and the access-denied message apply.
                    responses.Add(new AuthorizationAvailabilityResponse(license, errorCode ?? "AccessDenied", exceptionMessage ?? AccessDeniedMessage));
                }
                else if (licenseAuthorizations[license] == TeklaAccountAvailable)
                {
                    // The service's "available" status becomes the shared success code and text.
                    responses.Add(new AuthorizationAvailabilityResponse(license, TeklaAccountSuccess, TeklaAccountSuccess));
                }
                else if (licenseAuthorizations[license] == "licenseExpired")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountLicenseExpiredMessage));
                }
                else if (licenseAuthorizations[license] == "licenseQuotaExceeded")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountQuotaExceededMessage));
                }
                else if (licenseAuthorizations[license] == "unallowedClientVersion")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountUnallowedClientVersionMessage));
                }
                else if (licenseAuthorizations[license] == "maxConcurrentSessionsExceed")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountMaxConcurrentSessionsExceedMessage));
                }
                else if (licenseAuthorizations[license] == "licenseBoundToAnotherScope")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountLicenseBoundToAnotherScopeMessage));
                }
                else if (licenseAuthorizations[license] == "bindingToGivenScopeIsNotAllowed")
                {
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], TeklaAccountBindingToGivenScopeIsNotAllowedMessage));
                }
                else
                {
                    // Unknown status codes are passed through as both the code and the text.
                    responses.Add(new AuthorizationAvailabilityResponse(license, licenseAuthorizations[license], licenseAuthorizations[license]));
                }
            }
        }

        /// <summary>
        /// For each requested feature, one entry is produced per matching feature result across all
        /// licenses, or a single placeholder when none match.
        /// </summary>
        private static void GenerateLicensesResponse(ref List<LicenseResponse> responses, IList<License> licenses, IList<string> features, string errorCode, string errorMessage)
        {
            // Matching uses the short feature name, while each entry reports the original
            // requested string.
            var featuresRequested = GetListOfFeaturesRequested(features);

            foreach (var featureRequested in featuresRequested)
            {
                bool found = false;
                foreach (var license in licenses)
                {
                    // Results are compared by exact feature name; a license can contribute several
                    // entries when it lists the same feature more than once.
                    foreach (var fr in license.FeatureResults.Where(e => e.Feature == featureRequested.Item1))
                    {
                        var listOfDevicesInUse = new List<string>();
                        // A null device list leaves an empty list, so the entry never holds null
                        // here.
                        if (license.DevicesInUse != null)
                        {
                            foreach (var deviceinuse in license.DevicesInUse)
                            {
                                listOfDevicesInUse.Add(deviceinuse.Name);
                            }
                        }
                        string status = fr.Status;
                        string statusResponseText = string.Empty;

                        // Only the capitalized "Success" is normalized to the lowercase success
                        // code; every other status keeps its raw value and only gets mapped text.
                        if (fr.Status == "Success")
                        {
                            status = TeklaAccountSuccess;
                            statusResponseText = TeklaAccountSuccess;
                        }
                        else if (fr.Status == "licenseExpired")
                        {
                            statusResponseText = TeklaAccountLicenseExpiredMessage;
                        }
                        else if (fr.Status == "licenseQuotaExceeded")
                        {
                            statusResponseText = TeklaAccountQuotaExceededMessage;
                        }
                        else if (fr.Status == "unallowedClientVersion")
                        {
                            statusResponseText = TeklaAccountUnallowedClientVersionMessage;
                        }
                        else if (fr.Status == "maxConcurrentSessionsExceed")
                        {
                            statusResponseText = TeklaAccountMaxConcurrentSessionsExceedMessage;
                        }
                        else if (fr.Status == "licenseBoundToAnotherScope")
                        {
                            statusResponseText = TeklaAccountLicenseBoundToAnotherScopeMessage;
                        }
                        else if (fr.Status == "bindingToGivenScopeIsNotAllowed")
                        {
                            statusResponseText = TeklaAccountBindingToGivenScopeIsNotAllowedMessage;
                        }
                        else
                        {
                            // Unrecognized statuses reuse the raw status as their text.
                            statusResponseText = fr.Status;
                        }

                        // Seat counts are sent as strings, and the usage mode is run through
                        // ConvertToUsageMode and given as its enum name, so unknown values read
                        // "Inactive".
                        var newLicenseAdded = new LicenseResponse()
                        {
                            LicenseFeatureRequested = featureRequested.Item2,
                            LicenseFeatureReturned = fr.Feature,
                            StatusResult = status,
                            StatusResponseText = statusResponseText,
                            Source = license.Source,
                            SeatCount = license.SeatCount.ToString(),
                            SeatsInUse = license.SeatsInUse.ToString(),
                            LicenseId = license.Id,
                            LicenseName = license.Name,
                            OrganizationName = license.Owner,
                            OrganizationId = license.OwnerId,
                            OrganizationType = license.OwnerType,
                            LicenseModel = license.ModelType,
                            LicenseType = license.Type,
                            DevicesInUse = listOfDevicesInUse,
                            AllowedVersions = (List<string>)fr.AllowedVersions,
                            UsageMode = ConvertToUsageMode(license.UsageMode).ToString(),
                        };
                        responses.Add(newLicenseAdded);

                        // Any single match stops the placeholder for this feature from being
                        // added.
                        found = true;
                    }
                }
                // Reached when no license lists the feature or when the call failed and the list
                // stayed empty.
                if (!found)
                {
                    // Every field is set to an empty string or an empty list so callers can read
                    // the entry without null checks; only the status fields carry meaning.
                    responses.Add(new LicenseResponse()
                    {
                        LicenseFeatureRequested = featureRequested.Item2,
                        LicenseFeatureReturned = string.Empty,
                        StatusResult = errorCode ?? "AccessDenied",
                        StatusResponseText = errorMessage ?? AccessDeniedMessage,
                        Source = string.Empty,
                        SeatCount = string.Empty,
                        SeatsInUse = string.Empty,
                        LicenseId = string.Empty,
                        LicenseName = string.Empty,
                        OrganizationName = string.Empty,
                        OrganizationId = string.Empty,
                        OrganizationType = string.Empty,
                        LicenseModel = string.Empty,
                        LicenseType = string.Empty,
                        DevicesInUse = new List<string>(),
                        AllowedVersions = new List<string>(),
                        UsageMode = string.Empty,
                    });
                }
            }
        }

        /// <summary>
        /// Builds the final response for the request and renew paths from the parsed claims and the
        /// captured error values.
        /// </summary>
        private static AuthorizationResponse GenerateResponseForAuthorization(IDictionary<string, JsonElement> licenseToken,
            string encodedRawToken, string action, string licenseIdentifier, string licenseSource, ConsumptionMode? consumptionMode,
            string errorCode, string errorDescription)
        {
            // Success needs the claims to exist, to contain a key equal to the action, and for
            // that key to hold a JSON boolean that is true; a non-boolean value makes GetBoolean
            // throw.
            if (licenseToken != null && licenseToken.ContainsKey(action) && licenseToken[action].GetBoolean())
            {
                // The claim values are passed positionally to match the constructor's parameter
                // order. Time claims go through ConvertToDateTime, duration claims through
                // ConvertToInt, and mode claims through their converters.
                var token = new AuthManagerAuthorizationToken(
                    ConvertToDateTime(AuthManager.GetValue(licenseToken, "exp")),
                    ConvertToDateTime(AuthManager.GetValue(licenseToken, "rfr")),
                    ConvertToDateTime(AuthManager.GetValue(licenseToken, "ibe")),
                    AuthManager.GetValue(licenseToken, "lii"),
                    AuthManager.GetValue(licenseToken, "oid"),
                    AuthManager.GetValue(licenseToken, "org"),
                    AuthManager.GetValue(licenseToken, "jti"),
                    ConvertToDateTime(AuthManager.GetValue(licenseToken, "iat")),
                    action,
                    licenseIdentifier,
                    licenseSource,
                    AuthManager.GetValue(licenseToken, "lty"),
                    ConvertToLicenseModel(AuthManager.GetValue(licenseToken, "srt")),
                    ConvertToConsumptionMode(AuthManager.GetValue(licenseToken, "lcm")),
                    ConvertToUsageMode(AuthManager.GetValue(licenseToken, "utt")),
                    ConvertToInt(AuthManager.GetValue(licenseToken, "nlt")),
                    ConvertToInt(AuthManager.GetValue(licenseToken, "flt")),
                    encodedRawToken);

                // A successful response always uses the shared success string for both its code
                // and its text.
                return new AuthorizationResponse(TeklaAccountSuccess, token, TeklaAccountSuccess);
            }

            // On failure no token is returned, and the code and text are whatever the calling
            // method captured, possibly empty.
            return new AuthorizationResponse(errorCode, null, errorDescription);
        }
    }
}
