/*
 * Resolves OpenID Connect endpoint URIs from a discovery document fetched from a configuration
 * URL. Each Retrieve method returns its field and first calls LoadConfiguration when the field it
 * checks is null. One load fills every endpoint field at once, so the first Retrieve call of any
 * kind normally serves later calls without another request. The revocation and end-session
 * endpoints fall back to paths under the token endpoint's authority when the document omits them.
 * Endpoints are cached per instance and never refreshed once set.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brimeto.ID
{
    public class OpenIdEndpointProvider : IEndpointProvider
    {
        private readonly Uri _configurationEndpoint;
        private Uri _authorizationEndpoint;
        private Uri _tokenEndpoint;
        private Uri _userInfoEndpoint;
        private Uri _tokenRevocationEndpoint;
        private Uri _endSessionEndpoint;
        private Uri _jwksEndpoint;
        private Uri _deviceAuthorizationEndpoint;
        /// <summary>
        /// The handler is shared by every load. Clients are created with disposeHandler false so
        /// that it outlives each request.
        /// </summary>
        private readonly HttpMessageHandler _messageHandler;

        /// <summary>
        /// This property is expression-bodied, so each access builds a new provider with an empty
        /// cache. Keep the returned instance to avoid fetching the configuration again.
        /// </summary>
        public static OpenIdEndpointProvider Production =>
                new OpenIdEndpointProvider(
                    new Uri("https://id.identity-provider.example/.well-known/openid-configuration", UriKind.Absolute));

        public static OpenIdEndpointProvider Staging =>
                new OpenIdEndpointProvider(
                    new Uri("https://stage.id.identity-cloud.example/.well-known/openid-configuration", UriKind.Absolute));

        public OpenIdEndpointProvider(Uri configurationEndpoint, string productName = null)
        {
            _configurationEndpoint = configurationEndpoint;
            _messageHandler = new HttpClientHandler();
        }

        [Obsolete("From Brimeto Identity v4 the tokenRevocationEndpoint parameter is obsolete")]
        public OpenIdEndpointProvider(Uri configurationEndpoint, Uri tokenRevocationEndpoint)
        {
            _configurationEndpoint = configurationEndpoint;
            // The given revocation endpoint satisfies RetrieveTokenRevocationEndpoint without a
            // load. A load triggered by any other Retrieve method overwrites it with the
            // discovered or derived value.
            _tokenRevocationEndpoint = tokenRevocationEndpoint;
            _messageHandler = new HttpClientHandler();
        }

        public async Task<Uri> RetrieveAuthorizationEndpoint()
        {
            await new SynchronizationContextRemover();

            // This null check is the only load trigger. Once a load has set the field, the
            // configuration URL is not contacted again for this endpoint.
            if (_authorizationEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _authorizationEndpoint;
        }

        public async Task<Uri> RetrieveTokenEndpoint()
        {
            await new SynchronizationContextRemover();

            if (_tokenEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _tokenEndpoint;
        }

        public async Task<Uri> RetrieveUserInfoEndpoint()
        {
            await new SynchronizationContextRemover();

            if (_userInfoEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _userInfoEndpoint;
        }

        public async Task<Uri> RetrieveTokenRevocationEndpoint()
        {
            await new SynchronizationContextRemover();

            if (_tokenRevocationEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _tokenRevocationEndpoint;
        }

        public async Task<Uri> RetrieveEndSessionEndpoint()
        {
            await new SynchronizationContextRemover();

            if (_endSessionEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _endSessionEndpoint;
        }

        public async Task<Uri> RetrieveJSONWebKeySetEndpoint()
        {
            await new SynchronizationContextRemover();

            // Whether to load is decided by the token endpoint field, which the same load sets
            // alongside the JWKS field.
            if (_tokenEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }

            return _jwksEndpoint;
        }

        public async Task<Uri> RetrieveDeviceAuthorizationEndpoint()
        {
            await new SynchronizationContextRemover();

            if (_deviceAuthorizationEndpoint == null)
            {
                await LoadConfiguration().ConfigureAwait(false);
            }
            
            return _deviceAuthorizationEndpoint;
        }

        /// <summary>
        /// Failures here are not wrapped and surface directly from the Retrieve methods. A
        /// non-success status gives an HttpRequestException whose inner exception carries the
        /// status, for example "Returned: 404 NotFound".
        /// </summary>
        private async Task LoadConfiguration(System.Threading.CancellationToken cancellationToken = default)
        {
            using (var client = new HttpClient(_messageHandler, false))
            {
                using (var request = new HttpRequestMessage(HttpMethod.Get, _configurationEndpoint))
                {
                    using (var response = await client.SendAsync(request, cancellationToken))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new HttpRequestException("Failed to load configuration endpoint",
                                                           new Exception(string.Format("Returned: {0} {1}",
                                                                                        (int) response.StatusCode,
                                                                                        response.StatusCode.ToString())));
                        }

                        var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The cast requires the document to be a JSON object. An array or other
                        // value throws here, before any field changes.
                        var responseObject = (JObject) JToken.Parse(responseData);
                        
                        // These five keys are required. A missing one makes the indexer yield null
                        // and ToString throw, leaving fields assigned before it updated and the
                        // rest unchanged.
                        _authorizationEndpoint =
                                new Uri(responseObject["authorization_endpoint"].ToString(), UriKind.Absolute);
                        _tokenEndpoint = new Uri(responseObject["token_endpoint"].ToString(), UriKind.Absolute);
                        _userInfoEndpoint = new Uri(responseObject["userinfo_endpoint"].ToString(), UriKind.Absolute);
                        _jwksEndpoint = new Uri(responseObject["jwks_uri"].ToString(), UriKind.Absolute);
                        _deviceAuthorizationEndpoint = new Uri(responseObject["device_authorization_endpoint"].ToString(), UriKind.Absolute);
                        if (responseObject.ContainsKey("revocation_endpoint"))
                        {
                            _tokenRevocationEndpoint = new Uri(responseObject["revocation_endpoint"].ToString(),
                                                               UriKind.Absolute);
                        }
                        else
                        {
                            _tokenRevocationEndpoint =
                                new Uri(_tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/revoke", UriKind.Absolute);
                        }
                        
                        if (responseObject.ContainsKey("end_session_endpoint"))
                        {
                            _endSessionEndpoint = new Uri(responseObject["end_session_endpoint"].ToString(), UriKind.Absolute);
                        }
                        else
                        {
                            _endSessionEndpoint =
                                new Uri(_tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/i/commonauth", UriKind.Absolute);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chains to the public constructor, then replaces its default handler with the given one.
        /// </summary>
        internal OpenIdEndpointProvider(Uri configurationEndpoint, HttpMessageHandler messageHandler)
            :this(configurationEndpoint)
        {
            _messageHandler = messageHandler;
        }
    }
}
