/*
 * Runs browser-based sign-in and sign-out against the identity service, and exchanges a session id
 * for tokens. Sign-in and sign-out each pick a free loopback port and start the callback listener
 * on it. They then open the service URL carrying that callback address and wait until the browser
 * is redirected back to it. Sign-in reads the session id from the callback query and passes it to
 * ResumeAsync, which sends a GET with telemetry headers and maps the JSON reply into a Session.
 * Each public method validates its request and adds the default version opt-in flag before
 * building URLs.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web;

using Newtonsoft.Json;

using Tekla.Account.DeviceIdentity;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Basic TeklaAccountIdentity v1.0 client implementation.
    /// </summary>
    public class TeklaAccountIdentityClient : ITeklaAccountIdentityClient
    {
        /// <summary>
        /// Shared by every instance built without an explicit client; requests through it fail
        /// after 30 seconds.
        /// </summary>
        private static readonly HttpClient DefaultHttpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30d) };

        private readonly HttpClient httpClient;

        private readonly ICallbackListener callbackListener;

        /// <summary>
        /// Initializes a new instance of the <see cref="TeklaAccountIdentityClient"/> class.
        /// </summary>
        public TeklaAccountIdentityClient()
            : this(httpClient: null, callbackListener: null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeklaAccountIdentityClient"/> class.
        /// </summary>
        /// <param name="httpClient">The HttpClient to use. If null, a default client will be used..</param>
        /// <param name="callbackListener">The callback listener to use. If null, a default listener will be used.</param>
        internal TeklaAccountIdentityClient(HttpClient httpClient, ICallbackListener callbackListener)
        {
            // The public constructor passes null for both, so it always gets the shared HttpClient
            // and a new CallbackListener.
            this.httpClient = httpClient ?? DefaultHttpClient;
            this.callbackListener = callbackListener ?? new CallbackListener();
        }

        /// <summary>
        /// Open a url action using the default browser.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <returns>The action result.</returns>
        public static async Task<int> OpenUrlInDefaultBrowser(string url)
        {
            // With UseShellExecute the operating system opens the URL with its registered handler,
            // normally the default browser.
            var processStartInfo = new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            };
            // Returns 0 when a process object came back and 1 otherwise; with shell execute
            // Process.Start can return null when an existing process handles the URL.
            return await Task.FromResult(Process.Start(processStartInfo) != null ? 0 : 1).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <inheritdoc />
        public async Task<Session> SignInAsync(SignInRequest signInRequest)
        {
            if (signInRequest == null)
            {
                throw new ArgumentNullException(nameof(signInRequest));
            }

            // These checks run before a port is reserved. SetDefaultTidVersionFlag changes the
            // caller's own request object.
            RequireIdentityConfiguration(signInRequest);
            RequireOpenUrlAction(signInRequest);
            SetDefaultTidVersionFlag(signInRequest);

            var port = GetAvailableLocalPort();
            // Port 0 lets the system choose a free port. HttpListener prefixes must end with a
            // slash.
            var callbackUri = new Uri($@"http://localhost:{port}/signin/");

            // Example: port 51234 and FromAutomatedTest false give SignIn followed by
            // ?callback=http%3a%2f%2flocalhost%3a51234%2fsignin%2f&fromAutomatedTest=False,
            // because a bool formats as False.
            var url = string.Format("{0}?callback={1}&fromAutomatedTest={2}", signInRequest.IdentityConfiguration.SignIn, HttpUtility.UrlEncode(callbackUri.ToString()), signInRequest.FromAutomatedTest);
            if (!string.IsNullOrWhiteSpace(signInRequest.Locale))
            {
                url += "&lang=" + HttpUtility.UrlEncode(signInRequest.Locale);
            }

            if (!string.IsNullOrWhiteSpace(signInRequest.OptInFlags))
            {
                url += "&optin=" + HttpUtility.UrlEncode(signInRequest.OptInFlags);
            }

            // Written by the callback lambda and read only after callbackTask has been awaited,
            // which orders the write before the read.
            string sessionId = null;

            // The default listener starts HttpListener before its first await, so it is listening
            // before the browser is opened below.
            var callbackTask = this.callbackListener.WaitAndProcess(
                callbackUri: callbackUri,
                callbackAction: query =>
                {
                    // Get returns null when the parameter is absent; that case is sent to the
                    // error page and then rejected after the await.
                    sessionId = query.Get("sessionId");

                    var localeQueryStringParameter = !string.IsNullOrWhiteSpace(signInRequest.Locale) ? "?lang=" + HttpUtility.UrlEncode(signInRequest.Locale) : string.Empty;
                    // With a session id the browser goes to SignInDone plus ?lang=…. Otherwise it
                    // goes to the Error template with key signin, and ? becomes & because that
                    // template already has a query. Example: locale fi gives
                    // …error?key=signin&lang=fi.
                    var redirectUrl = !string.IsNullOrWhiteSpace(sessionId) ? signInRequest.IdentityConfiguration.SignInDone + localeQueryStringParameter : string.Format(CultureInfo.InvariantCulture, signInRequest.IdentityConfiguration.Error, "signin") + localeQueryStringParameter.Replace('?', '&');
                    return "<html><head><meta http-equiv=\"refresh\" content=\"0; url = " + redirectUrl + "\" /></head><body></body></html>";
                },
                cancellationToken: signInRequest.CancellationToken);

            // Only the callback finishes sign-in; if the browser never calls back, the next await
            // ends only when the request's token is cancelled.
            await signInRequest.OpenUrlAction(url).ConfigureAwait(continueOnCapturedContext: false);

            await callbackTask.ConfigureAwait(continueOnCapturedContext: false);

            // Covers a listener that completes without throwing even though the token was
            // cancelled.
            signInRequest.CancellationToken.ThrowIfCancellationRequested();

            if (string.IsNullOrWhiteSpace(sessionId))
            {
                throw new SessionException("SessionId missing.");
            }

            // The forwarded OptInFlags already contain tidversion:, so ResumeAsync adds nothing
            // more to them.
            return await ResumeAsync(new ResumeRequest
            {
                SessionId = sessionId,
                IdentityConfiguration = signInRequest.IdentityConfiguration,
                CancellationToken = signInRequest.CancellationToken,
                OptInFlags = signInRequest.OptInFlags
            }).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <inheritdoc />
        public async Task<Session> ResumeAsync(ResumeRequest resumeRequest)
        {
            if (resumeRequest == null)
            {
                throw new ArgumentNullException(nameof(resumeRequest));
            }

            // The session id is checked before the configuration, so when both are missing the
            // session id error is the one reported.
            RequireSessionId(resumeRequest);
            RequireIdentityConfiguration(resumeRequest);
            SetDefaultTidVersionFlag(resumeRequest);

            // The {0} slot in ResumeSession already sits inside a query string, so the extra
            // parameters below start with &. Example: id "ab c" is encoded as ab+c.
            var url = string.Format(
                provider: CultureInfo.InvariantCulture,
                format: resumeRequest.IdentityConfiguration.ResumeSession,
                arg0: HttpUtility.UrlEncode(resumeRequest.SessionId));
            if (resumeRequest.ForceRefresh)
            {
                url += "&refresh=true";
            }

            if (!string.IsNullOrWhiteSpace(resumeRequest.OptInFlags))
            {
                url += "&optin=" + HttpUtility.UrlEncode(resumeRequest.OptInFlags);
            }

            using (var req = new HttpRequestMessage(HttpMethod.Get, url))
            {
                req.Headers.Add("Accept", "application/json");
                req.Headers.Add(TelemetryHeaders.HardwareIdHeaderName, ClientDevice.GetHardwareIdentifier(anonymizeHardwareIdentifier: false));
                req.Headers.Add(TelemetryHeaders.ProcessIdHeaderName, ClientDevice.GetProcessIdentifier(anonymizeHardwareIdentifier: false));
                req.Headers.Add(TelemetryHeaders.ClientIdHeaderName, ClientTelemetry.GetApplicationIdHeader());
                req.Headers.Add(TelemetryHeaders.UserAgentHeaderName, ClientTelemetry.GetUserAgentHeader("TAI"));

                // With the default client this throws a cancellation exception after 30 seconds
                // even if the request's token is never cancelled.
                var resp = await this.httpClient.SendAsync(req, resumeRequest.CancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                resumeRequest.CancellationToken.ThrowIfCancellationRequested();

                // A 404 becomes SessionExpiredException, so callers can tell it apart from the
                // plain SessionException. A 401 and a 403 share one message, and any other status
                // carries the server's reason phrase.
                if (!resp.IsSuccessStatusCode)
                {
                    switch (resp.StatusCode)
                    {
                        case HttpStatusCode.NotFound:
                            throw new SessionExpiredException();

                        case HttpStatusCode.Unauthorized:
                        case HttpStatusCode.Forbidden:
                            throw new SessionException("Unauthorized");

                        default:
                            throw new SessionException(resp.ReasonPhrase);
                    }
                }

                // ReadAsStringAsync takes no token, so WithCancellation lets a cancellation
                // interrupt the wait for the body.
                var respBodyString = await resp.Content.ReadAsStringAsync().WithCancellation(resumeRequest.CancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                resumeRequest.CancellationToken.ThrowIfCancellationRequested();

                // Json.NET uses the anonymous object only for property names and types. Missing
                // fields get their type's default, not the template values shown here.
                var respBody = JsonConvert.DeserializeAnonymousType(respBodyString, new
                {
                    sessionId = string.Empty,
                    userIdentity = (UserIdentity)null,
                    idToken = string.Empty,
                    accessToken = string.Empty,
                    expires = DateTime.UtcNow
                });

                // An empty or missing sessionId in the reply falls back to the id that was sent.
                return new Session
                {
                    Id = string.IsNullOrEmpty(respBody.sessionId) ? resumeRequest.SessionId : respBody.sessionId,
                    AccessToken = respBody.accessToken,
                    IdentityToken = respBody.idToken,
                    UserIdentity = respBody.userIdentity,
                    Expires = respBody.expires
                };
            }
        }

        /// <inheritdoc />
        public async Task SignOutAsync(SignOutRequest signOutRequest)
        {
            if (signOutRequest == null)
            {
                throw new ArgumentNullException(nameof(signOutRequest));
            }

            RequireIdentityConfiguration(signOutRequest);
            RequireSessionId(signOutRequest);
            RequireOpenUrlAction(signOutRequest);
            SetDefaultTidVersionFlag(signOutRequest);

            var port = GetAvailableLocalPort();
            var callbackUri = new Uri($@"http://localhost:{port}/signout/");

            // Example: session id s1 gives
            // …signout?sessionId=s1&callback=http%3a%2f%2flocalhost%3a51234%2fsignout%2f, followed
            // by the optional lang and optin parameters.
            var url = string.Format(
                provider: CultureInfo.InvariantCulture,
                format: signOutRequest.IdentityConfiguration.SignOut,
                arg0: HttpUtility.UrlEncode(signOutRequest.SessionId)) + "&callback=" + HttpUtility.UrlEncode(callbackUri.ToString());

            if (!string.IsNullOrWhiteSpace(signOutRequest.Locale))
            {
                url += "&lang=" + HttpUtility.UrlEncode(signOutRequest.Locale);
            }

            if (!string.IsNullOrWhiteSpace(signOutRequest.OptInFlags))
            {
                url += "&optin=" + HttpUtility.UrlEncode(signOutRequest.OptInFlags);
            }

            // Unlike sign-in, the callback query is ignored, and every callback is redirected to
            // SignOutDone.
            var callbackTask = this.callbackListener.WaitAndProcess(
                callbackUri: callbackUri,
                callbackAction: query =>
                {
                    var localeQueryStringParameter = !string.IsNullOrWhiteSpace(signOutRequest.Locale) ? "?lang=" + HttpUtility.UrlEncode(signOutRequest.Locale) : string.Empty;
                    var redirectUrl = signOutRequest.IdentityConfiguration.SignOutDone + localeQueryStringParameter;
                    return "<html><head><meta http-equiv=\"refresh\" content=\"0; url = " + redirectUrl + "\" /></head><body></body></html>";
                },
                cancellationToken: signOutRequest.CancellationToken);

            await signOutRequest.OpenUrlAction(url).ConfigureAwait(continueOnCapturedContext: false);

            // Finishes once the browser has called back; it does not clear Session.Current.
            await callbackTask.ConfigureAwait(continueOnCapturedContext: false);
        }

        private static void RequireIdentityConfiguration(TeklaAccountIdentityRequest request)
        {
            if (request.IdentityConfiguration == null)
            {
                throw new ArgumentException("The provided identity configuration is null.", nameof(request));
            }
        }

        private static void RequireSessionId(ISessionIdParameter request)
        {
            // Whitespace-only ids are rejected as well as null and empty ones.
            if (string.IsNullOrWhiteSpace(request.SessionId))
            {
                throw new ArgumentException("The provided session id is null or empty.", nameof(request));
            }
        }

        private static void RequireOpenUrlAction(IOpenUrlActionParameter request)
        {
            if (request.OpenUrlAction == null)
            {
                throw new ArgumentException("The provided open url action is null.", nameof(request));
            }
        }

        private static void SetDefaultTidVersionFlag(TeklaAccountIdentityRequest request)
        {
            // Adds tidversion:4 only when no tidversion: entry exists, so a version chosen by the
            // caller is kept. Example: null becomes tidversion:4, "a" becomes a,tidversion:4, and
            // tidversion:3 is left unchanged.
            if (string.IsNullOrWhiteSpace(request.OptInFlags) || !request.OptInFlags.Contains("tidversion:"))
            {
                request.OptInFlags = string.IsNullOrWhiteSpace(request.OptInFlags) ? "tidversion:4" : request.OptInFlags + ",tidversion:4";
            }
        }

        private static int GetAvailableLocalPort()
        {
            try
            {
                // Binding port 0 on loopback makes the system pick a free port. The listener is
                // stopped at once and only the port number is kept.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                var port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return port;
            }
            catch (Exception e)
            {
                // Socket failures surface as SessionException, the same type used for the client's
                // other session errors.
                throw new SessionException("An internal error has occurred, see the inner exception.", e);
            }
        }
    }
}
