/*
 * Downloads the JSON Web Key Set from the endpoint that an IEndpointProvider reports and turns
 * each key into an RSA provider, keyed by its kid. Each call fetches the set again, because
 * nothing is cached, and builds a new dictionary. Any failure reaches the caller as
 * AuthorizationFailedException with the original exception inside.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.IdentityModel.Tokens;

namespace Brimeto.ID
{
    public class OpenIdKeySetProvider : IKeySetProvider
    {
        private readonly IEndpointProvider _endpointProvider;
        private readonly HttpMessageHandler _messageHandler;

        public OpenIdKeySetProvider(IEndpointProvider endpointProvider, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _messageHandler = new HttpClientHandler();
        }

        public async Task<Dictionary<string, RSACryptoServiceProvider>> RetrieveKeySet()
        {
            await new SynchronizationContextRemover();

            try
            {
                var jsonWebKeySetEndpoint = await _endpointProvider.RetrieveJSONWebKeySetEndpoint().ConfigureAwait(false);
                // A null Uri and an empty string are both rejected. The exception is caught below
                // and rewrapped like every other failure.
                if (string.IsNullOrEmpty(jsonWebKeySetEndpoint?.ToString()))
                {
                    throw new InvalidOperationException("JSON web keyset endpoint is not provided by the endpoint provider.");
                }

                using (var client = new HttpClient(_messageHandler, false))
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Get, jsonWebKeySetEndpoint))
                    {
                        // The client is created with disposeHandler false, so the same handler
                        // serves every call.
                        using (var response = await client.SendAsync(request))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                throw new HttpRequestException(string.Format("Returned: {0} {1}", (int) response.StatusCode,
                                                                         response.StatusCode.ToString()));
                            }

                            var keys = new Dictionary<string, RSACryptoServiceProvider>();
                            var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            var jwks = JToken.Parse(responseData);
                            // If the document has no "keys" array, this yields null and the loop
                            // throws, which is wrapped below.
                            var jwksKeys = (JArray)jwks["keys"];
                            foreach (var jwk in jwksKeys)
                            {
                                // Each kid must be present and unique. Dictionary.Add throws on a
                                // repeated kid, which fails the whole set rather than skipping the
                                // key.
                                var keyId = jwk["kid"].ToString();
                                var rsa = new RSACryptoServiceProvider(2048);
                                // Modulus and exponent are base64url-decoded big-endian bytes. For
                                // example, "AQAB" decodes to 01 00 01, which is 65537.
                                rsa.ImportParameters(new RSAParameters
                                {
                                    Modulus = Base64UrlEncoder.DecodeBytes(jwk["n"].ToString()),
                                    Exponent = Base64UrlEncoder.DecodeBytes(jwk["e"].ToString())
                                });
                                // The RSA objects are returned without being disposed, so they
                                // belong to the caller.
                                keys.Add(keyId, rsa);
                            }

                            return keys;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AuthorizationFailedException("Failed to retrieve JSON web key set", ex);
            }
        }

        internal OpenIdKeySetProvider(IEndpointProvider endpointProvider, HttpMessageHandler messageHandler)
            : this(endpointProvider)
        {
            _messageHandler = messageHandler;
        }
    }
}
