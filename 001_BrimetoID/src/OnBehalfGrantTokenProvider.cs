/*
 * Exchanges a caller's token for a new access token by posting a token-exchange form to the token
 * endpoint, which it gets from an IEndpointProvider, and returns the result from a per-instance
 * cache until a fixed expiry passes. RetrieveToken and RetrieveTokenAsync both check the cache and
 * call _RetrieveTokenInternal when it is empty or expired. WithScopes can be called before
 * retrieval to choose the requested scopes. Only a successful exchange writes the cached token and
 * expiry, and any failure reaches callers as AuthorizationFailedException.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brimeto.ID
{
    /// <summary>
    /// Exchanges a caller's access token for a new one through the token-exchange grant,
    /// authenticating with the consumer key and secret. The result is cached in memory until its assumed
    /// expiry, so only calls made after that expiry contact the service again.
    /// </summary>
    public class OnBehalfGrantTokenProvider : ITokenProvider
    {
        private readonly IEndpointProvider _endpointProvider;
        private readonly string _consumerKey;
        private readonly string _consumerSecret;
        /// <summary>
        /// The caller's token is sent unchanged as subject_token on every exchange, including the
        /// ones made after the cached result expires.
        /// </summary>
        private readonly string _subjectToken;
        /// <summary>
        /// Null means no exchange has succeeded yet. It is written together with
        /// _accessTokenExpiry, and only after a successful response.
        /// </summary>
        private string _accessToken;
        private DateTime _accessTokenExpiry;
        private readonly List<string> _scopes;
        private string _clientName;
        private string _clientVersion;
        private string _productName;
        private readonly HttpMessageHandler _messageHandler;
        /// <summary>
        /// Supplies the current time both for the expiry check and for computing the new expiry, so
        /// replacing it moves both together.
        /// </summary>
        private readonly Func<DateTime> _timeProvider;

        public OnBehalfGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
            string consumerSecret, string accessToken, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _consumerKey = consumerKey;
            _consumerSecret = consumerSecret;
            _subjectToken = accessToken;
            _scopes = new List<string>();
            _messageHandler = new HttpClientHandler();
            _timeProvider = () => DateTime.UtcNow;
            _productName = productName;
            // The name and version come from the assembly that declares the runtime type of this
            // instance, so a subclass in another assembly reports its own.
            var currentAssembly = GetType().Assembly.GetName();
            _clientName = currentAssembly.Name;
            _clientVersion = currentAssembly.Version.ToString();
        }

        public OnBehalfGrantTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            // Appends to any earlier scopes and keeps duplicates, then returns the same instance
            // for chaining. Scopes added while a token is cached only take effect at the next
            // exchange.
            _scopes.AddRange(scopes);
            return this;
        }

        public async Task<string> RetrieveToken()
        {
            await new SynchronizationContextRemover();

            // The cached token is reused until its assumed expiry, after which it is exchanged
            // again.
            if (_accessToken == null || _timeProvider() >= _accessTokenExpiry)
            {
                // The comparison is >=, so a call made exactly at the expiry instant exchanges
                // again.
                await _RetrieveTokenInternal().ConfigureAwait(false);
            }

            return _accessToken;
        }

        private async Task _RetrieveTokenInternal()
        {
            await new SynchronizationContextRemover();

            try
            {
                var tokenEndpoint = await _endpointProvider.RetrieveTokenEndpoint().ConfigureAwait(false);
                // Basic credentials are key:secret in UTF-8, base64-encoded. For example, key
                // "abc" and secret "xyz" give "Basic YWJjOnh5eg==".
                var authorizationHeader = "Basic " +
                                               Convert.ToBase64String(
                                                   System.Text.Encoding.UTF8.GetBytes(_consumerKey + ":" +
                                                                                      _consumerSecret));
                
                
                // Scopes are joined with single spaces. With none added, scope is still sent, as
                // an empty value.
                var messageParameters = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grant_type", "urn:ietf:params:oauth:grant-type:token-exchange"),
                    new KeyValuePair<string, string>("subject_token_type", "urn:ietf:params:oauth:token-type:jwt"),
                    new KeyValuePair<string, string>("subject_token", _subjectToken),
                    new KeyValuePair<string, string>("scope", string.Join(" ", _scopes))
                };

                // Passing false leaves the shared handler undisposed when this client is disposed,
                // so later exchanges can reuse it.
                using (var client = new HttpClient(_messageHandler, false))
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_clientName, _clientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    // The product part is added only for a non-empty product name, so null and ""
                    // give the same header.
                    if (!string.IsNullOrEmpty(_productName))
                    {
                        client.SetUserAgentHeader("(" + _productName + ")");
                    }
                    client.DefaultRequestHeaders.Add("Authorization", authorizationHeader);
                    
                    var formContent = new FormUrlEncodedContent(messageParameters);
                    
                    using (var response = await client.PostAsync(tokenEndpoint.AbsoluteUri, formContent).ConfigureAwait(false))
                    {
                        // A non-success status throws with its number and name, for example
                        // "Returned: 401 Unauthorized". The catch below then wraps it.
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new HttpRequestException(string.Format("Returned: {0} {1}",
                                                                         (int) response.StatusCode,
                                                                         response.StatusCode.ToString()));
                        }

                        var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        var responseObject = JObject.Parse(responseData);
                        var responseToken = responseObject.ToObject<TokenResponse>();

                        // The cache changes only here, after the response has parsed. An earlier
                        // failure leaves the previous token and expiry as they were.
                        _accessToken = responseToken.AccessToken;
                        // The expiry is one hour after the moment the response is handled. A
                        // response at 10:00:00 UTC is cached until 11:00:00, and the first call at
                        // or after that exchanges again.
                        _accessTokenExpiry = _timeProvider().AddSeconds(3600);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try is rethrown with the original as the inner
                // exception. This covers endpoint lookup, HTTP status and JSON parsing.
                throw new AuthorizationFailedException("Unable to retrieve token", ex);
            }
        }

        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default)
        {
            var token = await RetrieveToken();
            // The expiry is assumed to be one hour from the time of the exchange, not taken from
            // the response.
            return new AccessToken(token, _accessTokenExpiry);
        }

        /// <summary>
        /// Chains to the public constructor with no product name, then replaces the handler. A null
        /// timeProvider keeps the UtcNow default.
        /// </summary>
        internal OnBehalfGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
            string consumerSecret, string accessToken, HttpMessageHandler messageHandler,
            Func<DateTime> timeProvider = null) :
                this(endpointProvider, consumerKey, consumerSecret, accessToken, null)
        {
            _messageHandler = messageHandler;

            if (timeProvider != null)
            {
                _timeProvider = timeProvider;
            }
        }
    }
}
