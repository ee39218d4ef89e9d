using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;

namespace Brimeto.ID.Desktop
{
    /// <summary>
    /// Handles the creation of a token based on the localhost redirect flow.
    /// </summary>
    public class LocalhostAuthenticator : IAuthenticator, IDisposable
    {
        private AuthorizationCodeGrantTokenProvider __tokenProvider;

        private IListener _listener;

        private IClaimsetProvider _claimsetProvider;

        private BrowserPreferences _browserPreferences;

        private IPersistantStorage _persistentStorage;

        private bool allowOfflineAccess;

        const string StateKey = "state";

        private readonly IEndpointProvider _endpointProvider;

        private readonly string _consumerKey;

        private readonly string[] _scopes;

        private readonly IBrowser _browser;

        private int _port;

        private string _state;

        private bool IsPersistentStorageAvailable
        {
            get { return (_persistentStorage != null); }
        }

        private string _address = LocalhostListener.LOOPBACK_ADDRESS;

        private bool _disposed;

        private bool _isLoggedIn = false;

        public LocalhostAuthenticator(IEndpointProvider endpointProvider, string consumerKey, string[] scopes, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _consumerKey = consumerKey;
            _scopes = scopes;
            _browser = new Browser();
        }

        /// <summary>
        /// Change the default loopback address for the LocalhostListener.
        /// </summary>
        /// <param name="address"></param>
        /// <returns>A reference to this <see cref="LocalhostAuthenticator"/>.</returns>
        public LocalhostAuthenticator WithLoopbackAddress(string address)
        {
            _address = address;
            return this;
        }

        /// <summary>
        /// Provide a port for the <see cref="LocalhostListener"/> to listen on.
        /// </summary>
        /// <param name="port"></param>
        /// <returns>A reference to this <see cref="LocalhostAuthenticator"/>.</returns>
        public LocalhostAuthenticator WithFixedPort(int port)
        {
            _port = port;
            return this;
        }

        /// <summary>
        /// Additional browser preferences.
        /// </summary>
        /// <param name="preferences"></param>
        /// <returns>A reference to this <see cref="LocalhostAuthenticator"/>.</returns>
        public LocalhostAuthenticator WithBrowserPreferences(BrowserPreferences preferences)
        {
            _browserPreferences = preferences;
            return this;
        }

        /// <summary>
        /// Add persistent storage of the the refresh token.
        /// </summary>
        /// <param name="persistentStorage"></param>
        /// <returns></returns>
        public LocalhostAuthenticator WithPersistentStorage(IPersistantStorage persistentStorage)
        {
            _persistentStorage = persistentStorage;
            return this;
        }

        /// <summary>
        /// Allows the user to request offline access.
        /// </summary>
        /// <returns></returns>
        public LocalhostAuthenticator WithOfflineAccess()
        {
            allowOfflineAccess = true;
            return this;
        }

        private async Task EnsureLoginStateAsync()
        {
            if (_isLoggedIn || !IsPersistentStorageAvailable) return;
            try
            {
                if (_tokenProvider != null)
                {
                    _isLoggedIn = await LoadCachedLogin();
                }
                else
                {
                    _isLoggedIn = false;
                }
                
            }
            catch (Exception)
            {
                _isLoggedIn = false;
            }

        }

        public bool IsLoggedIn
        {
            get { return _isLoggedIn; }
            internal set { _isLoggedIn = value; }
        }

        public async Task<bool> LoadCachedLogin()
        {
            if (this.IsLoggedIn) return true;
            if (_tokenProvider == null) throw new InvalidOperationException("Unable to start the listener");
            // Try to load the refresh token
            var refreshToken = await _tokenProvider.RetrieveToken();
            _isLoggedIn = !string.IsNullOrEmpty(refreshToken);
            return this.IsLoggedIn;
        }

        /// <summary>
        /// Request to be logged in. Persistent storage must be defined if silent is true.
        /// </summary>
        /// <param name="silent">If true, will not show a browser window.</param>
        /// <param name="timeoutInMs">The amount of time to wait for the authentication to time out</param>
        /// <param name="cancellationToken">Token to request cancellation of the login operation</param>
        /// <returns>Boolean indicating whether login was successful</returns>
        /// <exception cref="TimeoutException">Exception thrown if the method is not able to retrieve
        /// the login response before the operation times out</exception>
        /// <exception cref="TaskCanceledException">Exception thrown if the operation is canceled prior
        /// to login completion</exception>
        public async Task<bool> Login(bool silent = false, int timeoutInMs = (60 * 1000) * 3, CancellationToken cancellationToken = default)
        {
            if (this.IsLoggedIn) return true;
            if (_tokenProvider == null) throw new InvalidOperationException("Unable to start the listener");
            if (_persistentStorage != null)
            {
                try
                {
                    if (await LoadCachedLogin())
                        return true;
                }
                catch (Exception)
                {
                    // A request to SSO error shouldn't throw an unhandled exception...we need to UI to
                    // throw the CommunicationError dialog window
                }
            }
            

            var codeVerifier = AuthorizationCodeGrantTokenProvider.GenerateCodeVerifier();

            _tokenProvider.WithProofKeyForCodeExchange(codeVerifier);

            if (_state == null)
                _state = Guid.NewGuid().ToString();

            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();
            cancellationToken.Register(() => { completionSource.TrySetCanceled(); }, true);

            // Get the authorization URL for the code flow
            string oauthRedirect = await _tokenProvider.GetOAuthRedirect(_state, !silent);
            Uri authorizeUrl = new Uri(oauthRedirect, UriKind.Absolute);

            // Set the listener function, which will be called if we receive a connection
            // from the SSO login flow in the browser.
            await _listener.SetCallbackFunction(async (bool success, System.Collections.Specialized.NameValueCollection queryString) =>
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                if (silent && success)
                {
                    if (Array.Exists(queryString.AllKeys, element => element == "error"))
                    {
                        var errorDescription = queryString["error_description"];
                        
                        completionSource
                            .SetException(new InvalidOperationException(errorDescription));
                        return;
                    }
                }

                bool loggedIn = success
                    && Array.Exists(queryString.AllKeys, element => element == StateKey)
                    && queryString[StateKey].Equals(_state)
                    && Array.Exists(queryString.AllKeys, element => element == "code");

                if (loggedIn)
                    loggedIn = await _tokenProvider.ValidateCode(queryString["code"]);

                completionSource.SetResult(loggedIn);
            });

            // Open the SSO URL in a browser window on the desktop
            _browser.Launch(authorizeUrl, _browserPreferences);

            var task = completionSource.Task;
            var waitTask = await Task.WhenAny(
                completionSource.Task,
                Task.Delay(timeoutInMs)
            );

            if (task == waitTask)
            {
                _state = null;
                _isLoggedIn = await completionSource.Task;
            }
            else
            {
                throw new System.TimeoutException("The operation has timed out.");
            }

            return this.IsLoggedIn;

        }

        /// <summary>
        /// Log the user out
        /// </summary>
        /// <param name="singleSignOut">When true, log the user out of SSO</param>
        /// <returns></returns>
        /// <exception cref="TimeoutException">Exception thrown if the single sign-out does not return
        /// to the listener before the operation times out</exception>
        public async Task<bool> Logout(bool singleSignOut = false, CancellationToken cancellationToken = default)
        {
            if (!IsLoggedIn) return true;
            await _tokenProvider.RevokeRefreshToken();

            if (_state == null)
                _state = Guid.NewGuid().ToString();

            string oauthRedirect = await _tokenProvider.GetOAuthLogoutRedirect(_state);
            Uri logoutUrl = new Uri(oauthRedirect, UriKind.Absolute);
            _isLoggedIn = false;
            __tokenProvider = null;

            bool success = true;
            if (singleSignOut)
            {
                var logoutCompletionSource = new TaskCompletionSource<bool>();
                cancellationToken.Register(() => { logoutCompletionSource.TrySetCanceled(); }, true);

                await _listener.SetCallbackFunction((bool listenerSuccess, System.Collections.Specialized.NameValueCollection queryString) =>
                {
                    if (!cancellationToken.IsCancellationRequested)
                    {
                        bool logoutSuccess = listenerSuccess
                            && Array.Exists(queryString.AllKeys, element => element == StateKey)
                            && queryString[StateKey].Equals(_state)
                            && !Array.Exists(queryString.AllKeys, element => element == "code");

                        logoutCompletionSource.SetResult(logoutSuccess);
                    }

                    _state = null;

                    return Task.CompletedTask;
                });

                // Open the SSO URL in a browser window on the desktop
                _browser.Launch(logoutUrl, _browserPreferences);

                // Waits as long as Login does by default
                if (await Task.WhenAny(logoutCompletionSource.Task, Task.Delay((60 * 1000) * 3)) != logoutCompletionSource.Task)
                    throw new System.TimeoutException("The operation has timed out.");

                success = await logoutCompletionSource.Task;
            }

            return success;
        }

        /// <summary>
        /// Request basic information about the current user.
        /// </summary>
        /// <returns><see cref="UserInfo"/> object containing informaton about the current user.</returns>
        /// <exception cref="AuthenticationException">Thrown if not currently authenticated.</exception>
        public async Task<UserInfo> GetUserInfo()
        {
            await EnsureLoginStateAsync();
            if (!this.IsLoggedIn)
                throw new AuthenticationException("User authentication required: You must call Login() and authenticate successfully before retrieving user information.");

            IDictionary<string, object> claimset = null;
            var jwt = await _tokenProvider.RetrieveIdToken();

            if (!allowOfflineAccess)
            {
                claimset = await _claimsetProvider.RetrieveClaimset(jwt);
            }
            else
            {
                // Validate the JWT token format
                string[] segments = jwt.Split('.');
                if (segments.Length != 3)
                    throw new ArgumentException("Invalid JWT token format.");

                var claimBytes = Base64UrlDecode(segments[1]);
                claimset = JObject.Parse(System.Text.Encoding.UTF8.GetString(claimBytes, 0, claimBytes.Length)).ToObject<Dictionary<string, object>>();
            }

            UserInfo userInfo = new UserInfo
            {
                Id = claimset.TryGetValue("sub", out var sub) ? sub.ToString() : null,
                Email = claimset.TryGetValue("email", out var email) ? email.ToString() : null,
                EmailVerified = claimset.TryGetValue("email_verified", out var emailVerified) ? (bool)emailVerified : false,
                GivenName = claimset.TryGetValue("given_name", out var givenName) ? givenName.ToString() : null,
                FamilyName = claimset.TryGetValue("family_name", out var familyName) ? familyName.ToString() : null,
                Picture = claimset.TryGetValue("picture", out var picture) ? new Uri(picture.ToString(), UriKind.Absolute) : null,
                AccountId = claimset.TryGetValue("account_id", out var accountId) ? accountId.ToString() : null,
                DataRegion = claimset.TryGetValue("data_region", out var dataRegion) ? dataRegion.ToString() : null
            };

            return userInfo;
        }

        public ITokenProvider TokenProvider => new TokenProviderWrapper(this, _tokenProvider);
        
        [Obsolete("Provided for backward compatibility")]
        public AuthorizationCodeGrantTokenProvider LegacyTokenProvider => _tokenProvider;

        public event EventHandler<TokenRefreshedEventArgs> OnTokenRefreshed
        {
            add
            {
                // Creates the token provider if it has not been created yet
                _tokenProvider.TokenRefreshed += value;
            }
            remove
            {
                _tokenProvider.TokenRefreshed -= value;
            }
        }

        /// <summary>
        /// Get an initializes token provider. This method also ensures the listener's connectivity.
        /// </summary>
        /// <returns></returns>
        private AuthorizationCodeGrantTokenProvider _tokenProvider
        {
            get
            {
                if (_listener == null)
                {
                    _listener = new LocalhostListener(_address);
                    if (!_listener.Start(_port))
                    {
                        _listener.Dispose();
                        _listener = null;
                        return null;
                    }
                }

                if (__tokenProvider == null)
                {
                    __tokenProvider = new AuthorizationCodeGrantTokenProvider(
                        _endpointProvider,
                        _consumerKey,
                        $@"http://{_listener.Address}:{_listener.Port}/")
                            .WithScopes(this._scopes)
                            .WithLogoutRedirect($@"http://{_listener.Address}:{_listener.Port}/");

                    // Enables the persistence of the refresh token
                    if (_persistentStorage != null)
                    {
                        __tokenProvider = __tokenProvider
                            .WithPersistentStorage(_persistentStorage);
                    }

                    if (allowOfflineAccess)
                    {
                        __tokenProvider = __tokenProvider.WithOfflineAccess();
                    }
                    
                    var jwtKeySetProvider = new OpenIdKeySetProvider(_endpointProvider);
                    _claimsetProvider = new ValidatedClaimsetProvider(jwtKeySetProvider);
                }


                return __tokenProvider;
            }
        }

        /// <summary>
        /// Allows for the constructor injection of all dependencies for unit testing.
        /// </summary>
        /// <param name="endpointProvider"></param>
        /// <param name="clientId"></param>
        /// <param name="scopes"></param>
        /// <param name="listener"></param>
        /// <param name="httpMessageHandler"></param>
        internal LocalhostAuthenticator(
            IEndpointProvider endpointProvider,
            string clientId,
            string[] scopes,
            IListener listener,
            HttpMessageHandler httpMessageHandler = null,
            IPersistantStorage persistantStorage = null,
            IBrowser browser = null,
            string state = null,
            IClaimsetProvider claimsetProvider = null,
            DateTime tokenExpiry = default)
            : this(endpointProvider, clientId, scopes)
        {
            WithPersistentStorage(persistantStorage);

            _listener = listener;

            if (httpMessageHandler != null)
            {
                __tokenProvider = new AuthorizationCodeGrantTokenProvider(endpointProvider, clientId, "", $@"http://{_listener.Address}:{_listener.Port}/", httpMessageHandler)
                    .WithScopes(scopes)
                    .WithLogoutRedirect($@"http://{_listener.Address}:{_listener.Port}/")
                    .WithRefreshToken("refresh_token")
                    .WithIdToken("id_token")
                    .WithAccessToken("access_token", tokenExpiry);
            }

            _browser = browser;

            _state = state;

            _claimsetProvider = claimsetProvider;
        }

        private static byte[] Base64UrlDecode(string input)
        {
            return Base64UrlEncoder.DecodeBytes(input);
        }

        private sealed class TokenProviderWrapper : ITokenProvider
        {
            private readonly LocalhostAuthenticator _authenticator;
            private readonly AuthorizationCodeGrantTokenProvider _tokenProvider;

            public TokenProviderWrapper(LocalhostAuthenticator authenticator, AuthorizationCodeGrantTokenProvider tokenProvider)
            {
                _authenticator = authenticator;
                _tokenProvider = tokenProvider;
            }

            public async Task<string> RetrieveToken()
            {
                var result = await RetrieveTokenAsync();
                return result.Token;
            }

            public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default)
            {
                try
                {
                    await _authenticator.EnsureLoginStateAsync();
                    if (!_authenticator.IsLoggedIn)
                        throw new AuthenticationException("User authentication required: You must call Login() and authenticate successfully before retrieving auth token.");

                    var result = await _tokenProvider.RetrieveTokenAsync(cancellationToken);
                    _authenticator._isLoggedIn = !string.IsNullOrEmpty(result.Token);

                    return result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #region IDisposable
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _listener?.Dispose();
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable
    }
}
