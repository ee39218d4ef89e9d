using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrimetoCloud.Common.Core;
using Microsoft.IdentityModel.Tokens;

namespace Brimeto.ID
{
    /// <summary>
    /// Signs a user in through the authorization-code grant: builds the authorize and end-session
    /// addresses for the browser, with a proof key (PKCE) when one is set, and exchanges the code
    /// that comes back at the redirect address for the user's tokens.
    /// </summary>
    public class AuthorizationCodeGrantTokenProvider : RefreshableTokenProvider<AuthorizationCodeGrantTokenProvider>
    {
        private readonly string _redirectUri;
        private readonly List<string> _scopes = new List<string>();
        private string _logoutRedirectUri;
        private string _codeVerifier;

        public AuthorizationCodeGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string redirectUri)
            : base(endpointProvider, consumerKey)
        {
            _redirectUri = redirectUri;
        }

        internal AuthorizationCodeGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
            string consumerSecret, string redirectUri, HttpMessageHandler messageHandler)
            : this(endpointProvider, consumerKey, redirectUri)
        {
            WithConsumerSecret(consumerSecret);
            _messageHandler = messageHandler;
        }

        /// <summary>A new random code verifier: 32 bytes in Base64url, 43 characters.</summary>
        public static string GenerateCodeVerifier()
        {
            var bytes = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            return Base64UrlEncoder.Encode(bytes);
        }

        public AuthorizationCodeGrantTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            _scopes.AddRange(scopes);
            return this;
        }

        /// <summary>Asks for the offline_access scope, so the service hands out a refresh token.</summary>
        public AuthorizationCodeGrantTokenProvider WithOfflineAccess()
        {
            _scopes.Add("offline_access");
            return this;
        }

        public AuthorizationCodeGrantTokenProvider WithLogoutRedirect(string logoutRedirectUri)
        {
            _logoutRedirectUri = logoutRedirectUri;
            return this;
        }

        /// <summary>
        /// The authorize address then carries the verifier's SHA-256 challenge, and the code
        /// exchange the verifier itself.
        /// </summary>
        public AuthorizationCodeGrantTokenProvider WithProofKeyForCodeExchange(string codeVerifier)
        {
            _codeVerifier = codeVerifier;
            return this;
        }

        /// <summary>
        /// The authorize address to open in the browser; when not interactive, the service is asked
        /// not to show its sign-in page (prompt=none).
        /// </summary>
        public async Task<string> GetOAuthRedirect(string state, bool interactive)
        {
            await new SynchronizationContextRemover();

            var authorizationEndpoint = await _endpointProvider.RetrieveAuthorizationEndpoint().ConfigureAwait(false);
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("response_type", "code"),
                new KeyValuePair<string, string>("client_id", _consumerKey),
                new KeyValuePair<string, string>("redirect_uri", _redirectUri),
                new KeyValuePair<string, string>("scope", string.Join(" ", _scopes)),
                new KeyValuePair<string, string>("state", state)
            };
            if (_codeVerifier != null)
            {
                var challenge = SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(_codeVerifier));
                parameters.Add(new KeyValuePair<string, string>("code_challenge", Base64UrlEncoder.Encode(challenge)));
                parameters.Add(new KeyValuePair<string, string>("code_challenge_method", "S256"));
            }
            if (!interactive)
            {
                parameters.Add(new KeyValuePair<string, string>("prompt", "none"));
            }

            return authorizationEndpoint.AbsoluteUri + "?" + await new FormUrlEncodedContent(parameters).ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>The end-session address to open in the browser, with the ID token as hint.</summary>
        public async Task<string> GetOAuthLogoutRedirect(string state)
        {
            await new SynchronizationContextRemover();

            var endSessionEndpoint = await _endpointProvider.RetrieveEndSessionEndpoint().ConfigureAwait(false);
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("id_token_hint", _idToken),
                new KeyValuePair<string, string>("post_logout_redirect_uri", _logoutRedirectUri),
                new KeyValuePair<string, string>("client_id", _consumerKey),
                new KeyValuePair<string, string>("state", state)
            };

            return endSessionEndpoint.AbsoluteUri + "?" + await new FormUrlEncodedContent(parameters).ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Exchanges the code that came back at the redirect address for the user's tokens; false
        /// when the service refuses it.
        /// </summary>
        public async Task<bool> ValidateCode(string code)
        {
            await new SynchronizationContextRemover();

            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "authorization_code"),
                new KeyValuePair<string, string>("code", code),
                new KeyValuePair<string, string>("redirect_uri", _redirectUri),
                new KeyValuePair<string, string>("client_id", _consumerKey)
            };
            if (_codeVerifier != null)
            {
                parameters.Add(new KeyValuePair<string, string>("code_verifier", _codeVerifier));
            }

            try
            {
                await RequestTokensAsync(parameters, CancellationToken.None).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
