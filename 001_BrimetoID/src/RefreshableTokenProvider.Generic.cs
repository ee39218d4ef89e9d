using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Newtonsoft.Json.Linq;

namespace Brimeto.ID
{
    /// <summary>
    /// Holds an access token with its expiry and a refresh token; once the access token is missing
    /// or expired, the refresh-token grant obtains a new one. The builder methods return
    /// <typeparamref name="T"/>, so calls can be chained on the derived type.
    /// </summary>
    public abstract class RefreshableTokenProvider<T> : ITokenProvider where T : RefreshableTokenProvider<T>
    {
        protected readonly IEndpointProvider _endpointProvider;
        protected readonly string _consumerKey;
        protected string _consumerSecret;
        protected string _accessToken;
        protected DateTime _tokenExpiry;
        protected string _idToken;
        protected string _refreshToken;
        protected HttpMessageHandler _messageHandler;
        protected Func<DateTime> _timeProvider;
        protected readonly string _productName;
        protected IPersistantStorage _persistentStorage;
        private readonly SemaphoreSlim _refreshLock = new SemaphoreSlim(1, 1);

        public event EventHandler<TokenRefreshedEventArgs> TokenRefreshed;

        protected RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _consumerKey = consumerKey;
            _productName = productName;
            _messageHandler = new HttpClientHandler();
            _timeProvider = () => DateTime.UtcNow;
        }

        public T WithConsumerSecret(string consumerSecret)
        {
            _consumerSecret = consumerSecret;
            return (T)this;
        }

        public T WithAccessToken(string accessToken, DateTime tokenExpiry)
        {
            _accessToken = accessToken;
            _tokenExpiry = tokenExpiry;
            return (T)this;
        }

        public T WithIdToken(string idToken)
        {
            _idToken = idToken;
            return (T)this;
        }

        public T WithRefreshToken(string refreshToken)
        {
            _refreshToken = refreshToken;
            return (T)this;
        }

        /// <summary>
        /// Keeps the refresh token in the store: it is read from there when none is held, and
        /// written whenever a new one arrives.
        /// </summary>
        public T WithPersistentStorage(IPersistantStorage persistentStorage)
        {
            _persistentStorage = persistentStorage;
            return (T)this;
        }

        /// <summary>
        /// The user's ID token, renewed with the access token once that has expired.
        /// </summary>
        public async Task<string> RetrieveIdToken()
        {
            await RetrieveTokenAsync().ConfigureAwait(false);
            return _idToken;
        }

        /// <summary>
        /// Revokes the refresh token at the service and forgets it and the access token; the ID
        /// token stays, as the hint of the end-session request.
        /// </summary>
        public async Task RevokeRefreshToken()
        {
            await new SynchronizationContextRemover();

            if (!string.IsNullOrEmpty(_refreshToken))
            {
                try
                {
                    var revocationEndpoint = await _endpointProvider.RetrieveTokenRevocationEndpoint().ConfigureAwait(false);
                    var messageParameters = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("token", _refreshToken),
                        new KeyValuePair<string, string>("token_type_hint", "refresh_token"),
                        new KeyValuePair<string, string>("client_id", _consumerKey)
                    };

                    using (var client = CreateClient())
                    using (var response = await client.PostAsync(revocationEndpoint, new FormUrlEncodedContent(messageParameters)).ConfigureAwait(false))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new HttpRequestException(string.Format("Returned: {0} {1}",
                                (int)response.StatusCode, response.StatusCode.ToString()));
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new AuthorizationFailedException("Unable to revoke token", ex);
                }
            }

            _refreshToken = null;
            _accessToken = null;
            if (_persistentStorage != null)
            {
                await _persistentStorage.Store(null).ConfigureAwait(false);
            }
        }

        public async Task<string> RetrieveToken()
        {
            var token = await RetrieveTokenAsync().ConfigureAwait(false);
            return token.Token;
        }

        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default)
        {
            await new SynchronizationContextRemover();

            await _refreshLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (_accessToken == null || _timeProvider() >= _tokenExpiry)
                {
                    await RefreshTokenAsync(cancellationToken).ConfigureAwait(false);
                }

                return new AccessToken(_accessToken, _tokenExpiry);
            }
            finally
            {
                _refreshLock.Release();
            }
        }

        /// <summary>
        /// Obtains new tokens through the refresh-token grant, with the refresh token held or, when
        /// none is, the stored one.
        /// </summary>
        protected async Task RefreshTokenAsync(CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(_refreshToken) && _persistentStorage != null)
            {
                _refreshToken = await _persistentStorage.Retrieve().ConfigureAwait(false);
            }

            if (string.IsNullOrEmpty(_refreshToken))
            {
                throw new AuthorizationFailedException("Unable to refresh token",
                    new InvalidOperationException("No refresh token is available."));
            }

            try
            {
                await RequestTokensAsync(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grant_type", "refresh_token"),
                    new KeyValuePair<string, string>("refresh_token", _refreshToken),
                    new KeyValuePair<string, string>("client_id", _consumerKey)
                }, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                throw new AuthorizationFailedException("Unable to refresh token", ex);
            }

            TokenRefreshed?.Invoke(this, new TokenRefreshedEventArgs(_accessToken, _tokenExpiry, _refreshToken));
        }

        /// <summary>
        /// Posts a grant to the token endpoint and keeps the new tokens; the refresh token and ID
        /// token are replaced only when the answer holds new ones.
        /// </summary>
        protected async Task RequestTokensAsync(List<KeyValuePair<string, string>> messageParameters, CancellationToken cancellationToken)
        {
            var tokenEndpoint = await _endpointProvider.RetrieveTokenEndpoint().ConfigureAwait(false);

            using (var client = CreateClient())
            using (var response = await client.PostAsync(tokenEndpoint, new FormUrlEncodedContent(messageParameters), cancellationToken).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(string.Format("Returned: {0} {1}",
                        (int)response.StatusCode, response.StatusCode.ToString()));
                }

                var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var tokenResponse = JObject.Parse(responseData).ToObject<TokenResponse>();
                _accessToken = tokenResponse.AccessToken;
                _tokenExpiry = _timeProvider().AddSeconds(tokenResponse.ExpiresIn);
                _refreshToken = tokenResponse.RefreshToken ?? _refreshToken;
                _idToken = tokenResponse.IdToken ?? _idToken;
            }

            if (_persistentStorage != null)
            {
                await _persistentStorage.Store(_refreshToken).ConfigureAwait(false);
            }
        }

        private HttpClient CreateClient()
        {
            var client = new HttpClient(_messageHandler, false);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var assembly = GetType().Assembly.GetName();
            client.SetUserAgentHeader(assembly.Name, assembly.Version.ToString());
            if (!string.IsNullOrEmpty(_productName))
            {
                client.SetUserAgentHeader("(" + _productName + ")");
            }
            if (!string.IsNullOrEmpty(_consumerSecret))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_consumerKey + ":" + _consumerSecret)));
            }
            return client;
        }
    }
}
