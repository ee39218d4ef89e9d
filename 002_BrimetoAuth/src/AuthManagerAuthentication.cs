/*
 * Drives sign-in, silent resume, sign-out and token building for an AuthManager, keeping signed-in
 * state in the static Session.Current, which every instance in the process shares.
 * RequestTokenAsync and RefreshTokenAsync both go through GetBrimetoTokenAsync. That method calls
 * TrySigningInAsync for an interactive sign-in or a resume and maps its SignInState to an
 * AuthenticationResponse. RefreshTokenAsync then reduces that result to its name and lets
 * CreateRefreshAuthenticationResponse pick the final answer. currentAuthResult holds the session
 * of the last successful sign-in or resume, and the AuthManager supplies culture, environment, URL
 * callbacks, the account client cache and the stay-signed-in registry flag.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Identity;

namespace Brimeto.Auth
{
    internal sealed class AuthManagerAuthentication : IAuthentication
    {
        /// <summary>
        /// Raised from the Token setter with the new token, possibly null, as sender and empty
        /// args, not with this instance as sender.
        /// </summary>
        public event EventHandler TokenChanged;

        /// <summary>
        /// authManager must be assigned before GetIdConfiguration runs, since it reads
        /// ServiceEnvironment from it; the picked configuration and any address override are then
        /// fixed for the life of the instance.
        /// </summary>
        public AuthManagerAuthentication(AuthManager authManager)
        {
            this.authManager = authManager;
            this.idConfiguration = AtServiceAddress(GetIdConfiguration());
        }

        /// <summary>
        /// The environment variable that, when set, replaces the sign-in service's https address
        /// (scheme and host) in the picked configuration, for example "http://127.0.0.1:8080".
        /// </summary>
        private const string ServiceAddressVariable = "TEKLA_ACCOUNT_IDENTITY_URL";

        public AuthenticationToken Token
        {
            get { return token; }

            private set
            {
                // The comparison is by reference, so every freshly built token fires the event
                // even when its values match the old one, while assigning the same object, or null
                // twice, does not.
                if (token != value)
                {
                    token = value;
                    if (TokenChanged != null)
                    {
                        TokenChanged(token, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// This will initiate the sign in process to get the <see cref="AuthenticationToken"/> token.
        /// </summary>
        /// <param name="cancellationToken">CancellationToken used for cancelling the pending requests</param>
        /// <returns>An AuthenticationResponse object with the result of the authentication.
        /// The response might be Success, Timeout, or Invalid Credential.
        /// Throws an exception if there is an error accessing the internet or 32 or 64 bit registry is missing/inaccessible.</returns>
        public async Task<AuthenticationResponse> RequestTokenAsync(CancellationToken cancellationToken = default)
        {
            // With resumeMode false this is an interactive sign-in through SignInAsync, after
            // Token is first rebuilt from any existing session.
            return await GetBrimetoTokenAsync(cancellationToken, false).ConfigureAwait(false);
        }

        /// <summary>
        /// This will generate an authentication token based on provided brimeto identity.
        /// </summary>
        /// <param name="brimetoIdentityToken">identity token generated from Brimeto Identity SDK</param>
        /// <param name="accessToken">access token generated from Brimeto Identity SDK</param>
        /// <returns>An AuthenticationResponse object with the result of the authentication, isn't required as it is never implicitly aware of expiry.
        /// In the consuming application, you should call this passing in a new identity token when logging in expires. The response might be Success or corrupt token
        /// </returns>
        public AuthenticationResponse CreateAuthenticationTokenFromBrimetoTokens(string brimetoIdentityToken, string accessToken)
        {
            // With no current session the expiry falls back to now, so the resulting token already
            // fails IsValidFor for any non-negative duration.
            DateTime expires = Tekla.Account.Identity.Session.Current?.Expires ?? DateTime.UtcNow;

            // Only both tokens missing is refused; a single null token is accepted and stored as
            // is.
            if (brimetoIdentityToken is null && accessToken is null)
            {
                return new AuthenticationResponse(AuthenticationResult.INVALID_TOKEN, null, "Brimeto Identity tokens have not been passed");
            }

            try
            {
                // Setting Token here raises TokenChanged; the refresh token and session id stay
                // null, and the base class turns the null session id into an empty string.
                Token = new AuthManagerAuthenticationToken(expires: expires, brimetoIdToken: brimetoIdentityToken, brimetoAccessToken: accessToken, brimetoRefreshToken: null, teklaAccountSessionId: null);

                return new AuthenticationResponse(AuthenticationResult.SUCCESS, Token, AuthenticationResult.SUCCESS.ToString());
            }
            catch (Exception e)
            {
                return new AuthenticationResponse(AuthenticationResult.UNKNOWN_ERROR, null, $"Unknown Error when creating the authentication token ({e.Message})");
            }
        }

        /// <summary>
        /// Required for automatic expiry/refresh of the <see cref="AuthenticationToken"/> token after a network connection has been lost
        /// </summary>
        /// <param name="cancellationToken">CancellationToken used for cancelling the pending requests</param>
        /// <param name="isForced">forces a refresh of the <see cref="AuthenticationToken"/> token for premature cache expiration.</param>
        /// <returns>An AuthenticationResponse object with the result of the authentication.
        /// The response might be Success, Timeout, or Invalid Credential</returns>
        public async Task<AuthenticationResponse> RefreshTokenAsync(CancellationToken cancellationToken = default, bool isForced = false)
        {
            // Only the result name survives, for example "EXPIRED_SESSION"; the token in this
            // response is discarded, and CreateRefreshAuthenticationResponse builds the returned
            // one.
            AuthenticationResponse authenticationResponse = await GetBrimetoTokenAsync(cancellationToken, true, isForced).ConfigureAwait(false);

            return CreateRefreshAuthenticationResponse(authenticationResponse.Result.ToString(), isForced);
        }

        /// <summary>
        /// Sign out of BrimetoIdentity
        /// </summary>
        /// <param name="cancellationToken">CancellationToken used for cancelling the pending requests</param>
        /// <returns>A bool returning true if sign out of Brimeto Identity is completed, or false if errors during signout process.</returns>
        public async Task<bool> LogoutAsync(CancellationToken cancellationToken = default)
        {
            // With no session there is nothing to sign out of, so this reports success without
            // calling the service or deleting the cache.
            if (Session.Current == null)
            {
                return true;
            }

            try
            {
                var signOutRequest = new SignOutRequest
                {
                    SessionId = Session.Current.Id,
                    Locale = authManager.Culture,
                    IdentityConfiguration = idConfiguration,
                    CancellationToken = cancellationToken,
                };

                if (authManager.OpenSignOutUrlAction != null)
                {
                    signOutRequest.OpenUrlAction = authManager.OpenSignOutUrlAction;
                }

                await teklaAccountIdentityClient.SignOutAsync(signOutRequest).ConfigureAwait(false);

                // State is cleared only after SignOutAsync completes; if it throws, the session,
                // held result and cache stay as they were and false is returned.
                Session.Current = null;
                currentAuthResult = null;
                authManager.AccountClient.DeleteCache();

                return true;
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to sign out: {0}", ex);
            }

            return false;
        }

        // Converts the AuthenticationToken object that the user has used into an AuthManagerAuthenticationToken object
        internal static AuthManagerAuthenticationToken ConvertAuthenticationTokenFromBaseType(AuthenticationToken authenticationToken)
        {
            // A token of another AuthenticationToken subclass yields null rather than an
            // exception; only a null argument throws.
            EnsureAuthenticationToken(authenticationToken);

            return authenticationToken as AuthManagerAuthenticationToken;
        }

        /// <summary>
        /// This will clear all the caches and force the login process from the start.
        /// </summary>
        public void ClearCache()
        {
            // Only the account client cache is deleted; Session.Current, Token and the held
            // session result keep their values.
            authManager.AccountClient.DeleteCache();
            return;
        }

        // validates authentication token
        internal static void EnsureAuthenticationToken(AuthenticationToken authenticationToken)
        {
            if (authenticationToken == null)
            {
                throw new ArgumentNullException(nameof(authenticationToken));
            }
        }

        // create authentication response on premature expiry
        internal AuthenticationResponse CreateRefreshAuthenticationResponse(string brimetoReturnCode, bool isForced)
        {
            // A held result from an earlier successful sign-in or resume lets the answer be
            // rebuilt from Session.Current instead of from the return code.
            bool shouldRetrySilentLogin = currentAuthResult != null;

            if (shouldRetrySilentLogin)
            {
                // The helper returns a response on every path, so with a held result this method
                // ends here, setting Token to a token built from the session, or to null when no
                // session is left.
                AuthenticationResponse authenticationResponse = GetAuthenticationResponseFromValidBrimetoIdentityToken(true);

                if (authenticationResponse != null)
                {
                    Token = authenticationResponse.Token;

                    return authenticationResponse;
                }
            }

            // A forced refresh without a held result drops the current token, which raises
            // TokenChanged with a null sender if a token was set.
            if (isForced)
            {
                Token = null;
            }

            if (!string.IsNullOrEmpty(brimetoReturnCode))
            {
                // Return codes are the result names: a cancelled sign-in (TIMEOUT) stays TIMEOUT.
                if (brimetoReturnCode == nameof(AuthenticationResult.TIMEOUT))
                {
                    return new AuthenticationResponse(AuthenticationResult.TIMEOUT, null, "Unable to authenticate due to network issues and no token is available");
                }
                else if (brimetoReturnCode == nameof(AuthenticationResult.INVALID_CREDENTIAL))
                {
                    // Refused credentials without an earlier session fall through to
                    // INVALID_CREDENTIAL below.
                    if (shouldRetrySilentLogin)
                    {
                        return new AuthenticationResponse(AuthenticationResult.TIMEOUT, null, "Unable to authenticate due to network issues and no token is available");
                    }
                }
                else
                {
                    // Any other name lands here, for example "EXPIRED_CREDENTIAL",
                    // "EXPIRED_SESSION" or even "SUCCESS", while an empty code falls through to
                    // INVALID_CREDENTIAL below.
                    return new AuthenticationResponse(AuthenticationResult.EXPIRED_CREDENTIAL, null, "Credentials have expired or not present and data not in cookies");
                }
            }

            return new AuthenticationResponse(AuthenticationResult.INVALID_CREDENTIAL, null, "Invalid Credentials");
        }

        private static AuthenticationResponse GetAuthenticationResponseFromValidBrimetoIdentityToken(bool resumeMode)
        {
            var isValidToken = false;

            if (resumeMode)
            {
                DateTime? expiryDate = Session.Current?.Expires;
                DateTime authManagerUtcDateTime = DateTime.UtcNow;

                // A missing session gives a null expiry, and the lifted comparison null > now is
                // false, so the token counts as expired; outside resume mode isValidToken stays
                // false and the result is always EXPIRED_CREDENTIAL.
                isValidToken = expiryDate > authManagerUtcDateTime;
            }

            try
            {
                AuthenticationResult result = AuthenticationResult.SUCCESS;
                string responseText = AuthenticationResult.SUCCESS.ToString();

                if (!isValidToken)
                {
                    result = AuthenticationResult.EXPIRED_CREDENTIAL;
                    responseText = "Credentials have expired or not present and data not in cookies";
                }

                // Even an expired result carries a token built from the session, here with its Id
                // as the session id; with no session, reading Session.Current throws and the catch
                // returns no token.
                return new AuthenticationResponse(result, new AuthManagerAuthenticationToken(Session.Current.Expires, Session.Current.IdentityToken, Session.Current.AccessToken, null, Session.Current.Id), responseText);
            }
            catch
            {
                return new AuthenticationResponse(AuthenticationResult.EXPIRED_CREDENTIAL, null, "Credentials have expired or not present and data not in cookies");
            }
        }

        private IdentityConfiguration GetIdConfiguration()
        {
            // Only PRODUCTION uses the default service configuration; every other environment
            // value, DEVELOPMENT included, gets the staging one.
            if (UseDefaultConfiguration())
            {
                return IdentityConfiguration.Default;
            }
            return IdentityConfiguration.Staging;
        }

        private static IdentityConfiguration AtServiceAddress(IdentityConfiguration configuration)
        {
            // Trailing slashes are trimmed so that joining with a path starting with '/' gives a
            // single slash; an unset variable leaves the configuration unchanged.
            var address = Environment.GetEnvironmentVariable(ServiceAddressVariable)?.TrimEnd('/');
            if (address == null)
            {
                return configuration;
            }

            string Moved(string url) => address + url.Substring(url.IndexOf('/', url.IndexOf("//", StringComparison.Ordinal) + 2));
            return new IdentityConfiguration
            {
                SignIn = Moved(configuration.SignIn),
                ResumeSession = Moved(configuration.ResumeSession),
                SignOut = Moved(configuration.SignOut),
                SignInDone = Moved(configuration.SignInDone),
                SignOutDone = Moved(configuration.SignOutDone),
                Error = Moved(configuration.Error),
            };
        }

        private bool UseDefaultConfiguration()
        {
            return authManager.ServiceEnvironment == AuthManagerConfiguration.Environment.PRODUCTION;
        }

        private async Task<AuthenticationResponse> GetBrimetoTokenAsync(CancellationToken cancellationToken, bool resumeMode, bool isForced = false)
        {
            // An existing session is turned into Token first, so callers see its token even if the
            // later sign-in or resume fails; the refresh token and session id are empty here.
            if (Session.Current != null)
            {
                try
                {
                    Token = new AuthManagerAuthenticationToken(Session.Current.Expires, Session.Current.IdentityToken, Session.Current.AccessToken, string.Empty, string.Empty);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("An error occurred while getting session data: " + ex.Message);
                }
            }
            else if (resumeMode)
            {
                // A resume needs a session, so without one the token and held result are cleared
                // and EXPIRED_CREDENTIAL is returned without calling the service.
                Token = null;
                currentAuthResult = null;

                return new AuthenticationResponse(AuthenticationResult.EXPIRED_CREDENTIAL, null, "Credentials have expired");
            }

            // This default answer is kept when Success or Offline leaves no Session.Current, and
            // it still carries the Token set above.
            var response = new AuthenticationResponse(AuthenticationResult.INVALID_CREDENTIAL, Token, "Invalid credentials");
            (SignInState state, string message) = await TrySigningInAsync(cancellationToken: cancellationToken, resumeMode: resumeMode, isForced: isForced).ConfigureAwait(false);
            switch (state)
            {
                case SignInState.Success:
                // Offline reuses the existing session, so a lost connection still yields SUCCESS
                // while that session has not expired.
                case SignInState.Offline:
                    if (Session.Current != null)
                    {
                        try
                        {
                            Token = new AuthManagerAuthenticationToken(Session.Current.Expires, Session.Current.IdentityToken, Session.Current.AccessToken, string.Empty, string.Empty);
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceError("An error occurred while getting session data: " + ex.Message);
                        }

                        // Expiry decides between SUCCESS and EXPIRED_CREDENTIAL, and both carry
                        // the token; a session that expired a minute ago gives EXPIRED_CREDENTIAL
                        // with that token.
                        if (Session.Current.Expires > DateTime.UtcNow)
                        {
                            response = new AuthenticationResponse(AuthenticationResult.SUCCESS, Token, AuthenticationResult.SUCCESS.ToString());
                        }
                        else
                        {
                            response = new AuthenticationResponse(AuthenticationResult.EXPIRED_CREDENTIAL, Token, "Credentials have expired or not present and data not in cookies");
                        }
                    }

                    break;

                case SignInState.SessionExpired:
                    // Only an expired session clears Token; Cancelled and Failed return no token
                    // but leave the Token property as it was.
                    Token = null;
                    response = new AuthenticationResponse(AuthenticationResult.EXPIRED_SESSION, null, message);
                    break;

                case SignInState.Cancelled:
                    response = new AuthenticationResponse(AuthenticationResult.TIMEOUT, null, message);
                    break;

                case SignInState.Failed:
                    response = new AuthenticationResponse(AuthenticationResult.INVALID_CREDENTIAL, null, message);
                    break;
            }

            return response;
        }

#pragma warning disable SA1201
        /// <summary>
        /// Internal outcome of TrySigningInAsync, translated to an AuthenticationResult in
        /// GetBrimetoTokenAsync.
        /// </summary>
        private enum SignInState
        {
            Success,
            SessionExpired,
            Failed,
            Cancelled,
            Offline,
        }
#pragma warning restore SA1201

        private async Task<(SignInState state, string message)> TrySigningInAsync(CancellationToken cancellationToken, bool resumeMode = false, bool isForced = false)
        {
            // Failed is the default, so an HttpRequestException that is not an offline case
            // returns Failed with an empty message.
            var returnState = SignInState.Failed;
            var returnMessage = string.Empty;

            try
            {
                if (!resumeMode)
                {
                    var signInRequest = new SignInRequest()
                    {
                        Locale = authManager.Culture,
                        IdentityConfiguration = idConfiguration,
                        CancellationToken = cancellationToken,
                        FromAutomatedTest = authManager.FromAutomatedTest,
                    };

                    if (authManager.OpenSignInUrlAction != null)
                    {
                        signInRequest.OpenUrlAction = authManager.OpenSignInUrlAction;
                    }

                    // Interactive sign-in replaces the shared static session; when the call
                    // throws, the earlier session stays in place.
                    Session.Current = await teklaAccountIdentityClient.SignInAsync(signInRequest).ConfigureAwait(false);
                }
                else
                {
                    // ForceRefresh carries isForced through, and the session id is null when there
                    // is no current session.
                    var resumeRequest = new ResumeRequest
                    {
                        SessionId = Session.Current != null ? Session.Current.Id : null,
                        IdentityConfiguration = idConfiguration,
                        CancellationToken = cancellationToken,
                        ForceRefresh = isForced,
                    };

                    Session.Current = await teklaAccountIdentityClient.ResumeAsync(resumeRequest).ConfigureAwait(false);
                }

                // currentAuthResult tracks the session only after a successful call, and
                // CreateRefreshAuthenticationResponse relies on it for a silent rebuild; the
                // stay-signed-in flag is then written as "True", with any registry error ignored
                // there.
                currentAuthResult = Session.Current;
                returnState = SignInState.Success;
                authManager.SetBrimetoStaySignedIn(ticked: true);
            }
            catch (SessionExpiredException ex)
            {
                // Clearing both makes the next refresh return EXPIRED_CREDENTIAL from
                // GetBrimetoTokenAsync without contacting the service.
                Session.Current = null;
                currentAuthResult = null;
                returnState = SignInState.SessionExpired;
                returnMessage = ex.Message;
            }
            catch (SessionException ex)
            {
                // Other session errors keep the current session and the held result.
                returnState = SignInState.Failed;
                returnMessage = ex.Message;
            }
            catch (OperationCanceledException ex)
            {
                // TaskCanceledException derives from OperationCanceledException, so timed-out or
                // cancelled calls both end here and become TIMEOUT.
                returnState = SignInState.Cancelled;
                returnMessage = ex.Message;
            }
            catch (HttpRequestException ex)
            {
                WebException webException = ex.InnerException as WebException;
                // Offline needs both a WebException inside and an existing session to fall back
                // on.
                if ((webException != null) && (Session.Current != null))
                {
                    returnState = SignInState.Offline;
                    returnMessage = webException.Message;
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("An error occurred while signing in: " + ex.Message);
                // Unexpected errors are logged, then rethrown to the caller of RequestTokenAsync
                // or RefreshTokenAsync.
                throw;
            }

            return (returnState, returnMessage);
        }

        private readonly AuthManager authManager;
        private Session currentAuthResult;
        private AuthenticationToken token;
        /// <summary>
        /// Each instance has its own identity client for sign-in, resume and sign-out calls.
        /// </summary>
        private readonly TeklaAccountIdentityClient teklaAccountIdentityClient = new TeklaAccountIdentityClient();
        private readonly IdentityConfiguration idConfiguration;
    }
}
