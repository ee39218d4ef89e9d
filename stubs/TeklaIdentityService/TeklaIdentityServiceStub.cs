// Stand-in for the account sign-in web service (a remote service) and for the user's browser (a
// host). The service signs its one known user in at auth/start and redirects the browser to the
// client's localhost callback with a new session id; auth/token answers the session (user identity,
// tokens, expiry) to a client that sends the telemetry headers; auth/signout ends the session.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;
using Tekla.Account.Identity;

namespace Stubs
{
    public class TeklaIdentityServiceStub : StubHttpServer
    {
        private const string AuthPath = "identity/v1.0/auth/";
        private static readonly TimeSpan SessionLifetime = TimeSpan.FromHours(1);
        private static readonly string[] TelemetryHeaders = { "X-TAI-HD-ID", "X-TAI-P-ID", "X-TAI-CLIENT-ID", "X-TAI-USER-AGENT" };
        private readonly ConcurrentDictionary<string, (string AccessToken, string IdToken, DateTime Expires)> _sessions =
            new ConcurrentDictionary<string, (string, string, DateTime)>();

        /// <summary>The user that every sign-in signs in.</summary>
        public UserIdentity User { get; } = new UserIdentity { Id = "user-1", Name = "Alice", Surname = "Example", Email = "alice@example.test" };

        /// <summary>Issues a session's access token for the user (by default an opaque one): the account API's issuer when the API should accept it.</summary>
        public Func<UserIdentity, string> AccessTokens { get; set; } = user => Guid.NewGuid().ToString("N");

        /// <summary>The client configuration that points at this service.</summary>
        public IdentityConfiguration Configuration
        {
            get
            {
                var auth = BaseAddress.AbsoluteUri + AuthPath;
                return new IdentityConfiguration
                {
                    SignIn = auth + "start",
                    ResumeSession = auth + "token?sessionId={0}",
                    SignOut = auth + "signout?sessionId={0}",
                    SignInDone = auth + "signindone",
                    SignOutDone = auth + "signoutdone",
                    Error = auth + "error?key={0}"
                };
            }
        }

        /// <summary>The browser: opens a URL and follows its redirects (to the localhost callback).</summary>
        public static async Task<int> OpenUrl(string url)
        {
            using (var browser = new HttpClient())
            using (var page = await browser.GetAsync(url).ConfigureAwait(false))
            {
                return page.IsSuccessStatusCode ? 0 : 1;
            }
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            if (!request.Path.StartsWith(AuthPath, StringComparison.Ordinal))
            {
                Write(response, 404, "text/plain", "");
                return;
            }

            if (!ValidOptIn(request.Query["optin"]))
            {
                Write(response, 400, "text/plain", "bad optin");
                return;
            }

            var sessionId = request.Query["sessionId"];
            switch (request.Path.Substring(AuthPath.Length))
            {
                case "start":
                    sessionId = Guid.NewGuid().ToString("N");
                    _sessions[sessionId] = NewTokens();
                    Redirect(response, request.Query["callback"] + "?sessionId=" + sessionId);
                    break;
                case "token":
                    Token(request, response, sessionId);
                    break;
                case "signout":
                    _sessions.TryRemove(sessionId ?? "", out _);
                    Redirect(response, request.Query["callback"]);
                    break;
                default:
                    Write(response, 200, "text/html", "<html><body>" + HttpUtility.HtmlEncode(request.Path) + "</body></html>");
                    break;
            }
        }

        private void Token(Request request, HttpListenerResponse response, string sessionId)
        {
            foreach (var header in TelemetryHeaders)
            {
                if (string.IsNullOrEmpty(request.Headers[header]))
                {
                    Write(response, 401, "text/plain", "");
                    return;
                }
            }

            if (sessionId == null || !_sessions.TryGetValue(sessionId, out var session) || session.Expires <= DateTime.UtcNow)
            {
                _sessions.TryRemove(sessionId ?? "", out _);
                Write(response, 404, "text/plain", "");
                return;
            }

            if (request.Query["refresh"] == "true")
            {
                _sessions[sessionId] = session = NewTokens();
            }

            Json(response, 200, new JObject
            {
                ["sessionId"] = sessionId,
                ["userIdentity"] = JObject.FromObject(User),
                ["idToken"] = session.IdToken,
                ["accessToken"] = session.AccessToken,
                ["expires"] = session.Expires
            }.ToString());
        }

        private (string, string, DateTime) NewTokens() =>
            (AccessTokens(User), Guid.NewGuid().ToString("N"), DateTime.UtcNow.Add(SessionLifetime));

        // Opt-in flags are a comma separated list of name:value pairs.
        private static bool ValidOptIn(string optIn) =>
            optIn == null || Array.TrueForAll(optIn.Split(','), flag => flag.IndexOf(':') > 0);
    }
}
