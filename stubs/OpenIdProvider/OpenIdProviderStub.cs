// Stand-in for the OpenID Connect identity provider (a remote sign-in service): serves the
// discovery document, its own RSA signing key as a JWKS, an authorize endpoint that signs in the
// user of its browser session (no sign-in page), a token endpoint that answers the
// authorization-code (with PKCE), token-exchange and refresh-token grants with tokens and ID
// tokens it signs itself, token revocation and end of session.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class OpenIdProviderStub : StubHttpServer
    {
        private const string KeyId = "stub-signing-key";
        private readonly RSA _rsa = new RSACryptoServiceProvider(2048);
        private readonly RsaSecurityKey _signingKey;
        private readonly ConcurrentDictionary<string, string> _clients = new ConcurrentDictionary<string, string>();
        // refresh token -> (client id, subject)
        private readonly ConcurrentDictionary<string, (string Client, string Subject)> _refreshTokens =
            new ConcurrentDictionary<string, (string, string)>();
        private readonly ConcurrentDictionary<string, (string Client, string RedirectUri, string Challenge, string Subject)> _codes =
            new ConcurrentDictionary<string, (string, string, string, string)>();
        private readonly ConcurrentDictionary<string, IDictionary<string, object>> _users =
            new ConcurrentDictionary<string, IDictionary<string, object>>();
        // the user signed in to the provider in the browser, or null
        private string _session;

        public OpenIdProviderStub()
        {
            // Mono makes the key pair at its first use, which takes seconds: make it here, not inside
            // a caller's timed sign-in.
            _rsa.ExportParameters(false);
            _signingKey = new RsaSecurityKey(_rsa) { KeyId = KeyId };
        }

        public string Issuer => BaseAddress.AbsoluteUri.TrimEnd('/');

        public Uri ConfigurationEndpoint => new Uri(BaseAddress, ".well-known/openid-configuration");

        /// <summary>Seconds an issued access token stays valid.</summary>
        public int AccessTokenLifetime { get; set; } = 3600;

        /// <summary>Registers a client; a null secret makes it a public client.</summary>
        public void RegisterClient(string clientId, string clientSecret) => _clients[clientId] = clientSecret;

        /// <summary>
        /// Signs a user with these ID token claims in to the provider in the browser, as its sign-in
        /// page would; the authorize endpoint signs in this user until the session ends.
        /// </summary>
        public void SignIn(string subject, IDictionary<string, object> claims)
        {
            _users[subject] = claims;
            _session = subject;
        }

        /// <summary>An access token for a user, as the provider hands one out at sign-in.</summary>
        public string IssueAccessToken(string subject, string audience, string scope = "openid") =>
            CreateToken(new Dictionary<string, object> { ["sub"] = subject, ["aud"] = audience, ["scope"] = scope },
                AccessTokenLifetime);

        /// <summary>A refresh token for a user of a client, as the provider hands one out at sign-in.</summary>
        public string IssueRefreshToken(string clientId, string subject)
        {
            var token = Guid.NewGuid().ToString("N");
            _refreshTokens[token] = (clientId, subject);
            return token;
        }

        protected string CreateToken(IDictionary<string, object> claims, int lifetime)
        {
            var now = DateTime.UtcNow;
            return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
            {
                Issuer = Issuer,
                Claims = claims,
                IssuedAt = now,
                NotBefore = now,
                Expires = now.AddSeconds(lifetime),
                SigningCredentials = new SigningCredentials(_signingKey, SecurityAlgorithms.RsaSha256)
            });
        }

        /// <summary>The subject of a token this provider signed and that has not expired, else null.</summary>
        protected string ValidateToken(string token)
        {
            var result = new JsonWebTokenHandler().ValidateTokenAsync(token, new TokenValidationParameters
            {
                ValidIssuer = Issuer,
                ValidateAudience = false,
                IssuerSigningKey = _signingKey
            }).GetAwaiter().GetResult();
            return result.IsValid ? result.Claims["sub"]?.ToString() : null;
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            switch (request.Path)
            {
                case ".well-known/openid-configuration":
                    Json(response, 200, new JObject
                    {
                        ["issuer"] = Issuer,
                        ["authorization_endpoint"] = Issuer + "/authorize",
                        ["token_endpoint"] = Issuer + "/token",
                        ["userinfo_endpoint"] = Issuer + "/userinfo",
                        ["jwks_uri"] = Issuer + "/jwks",
                        ["device_authorization_endpoint"] = Issuer + "/device_authorization",
                        ["revocation_endpoint"] = Issuer + "/revoke",
                        ["end_session_endpoint"] = Issuer + "/end_session"
                    }.ToString());
                    break;
                case "jwks":
                    var parameters = _rsa.ExportParameters(false);
                    Json(response, 200, new JObject
                    {
                        ["keys"] = new JArray(new JObject
                        {
                            ["kty"] = "RSA",
                            ["use"] = "sig",
                            ["alg"] = "RS256",
                            ["kid"] = KeyId,
                            ["n"] = Base64UrlEncoder.Encode(parameters.Modulus),
                            ["e"] = Base64UrlEncoder.Encode(parameters.Exponent)
                        })
                    }.ToString());
                    break;
                case "token" when request.Method == "POST":
                    Token(request, response);
                    break;
                case "authorize":
                    Authorize(request.Query, response);
                    break;
                case "revoke" when request.Method == "POST":
                    var client = AuthenticatedClient(request);
                    var token = request.Form["token"] ?? "";
                    if (client == null)
                    {
                        Error(response, 401, "invalid_client");
                        return;
                    }
                    if (_refreshTokens.TryGetValue(token, out var owner) && owner.Client == client)
                    {
                        _refreshTokens.TryRemove(token, out _);
                    }
                    Write(response, 200, "text/plain", "");
                    break;
                case "end_session":
                    var redirect = request.Query["post_logout_redirect_uri"] ?? "";
                    if (ValidateToken(request.Query["id_token_hint"]) == null || !IsLoopback(redirect))
                    {
                        Error(response, 400, "invalid_request");
                        return;
                    }
                    _session = null;
                    Redirect(response, redirect + "?state=" + Uri.EscapeDataString(request.Query["state"] ?? ""));
                    break;
                default:
                    Json(response, 404, "{\"error\":\"not_found\"}");
                    break;
            }
        }

        /// <summary>The client that the request names and whose secret it holds (none for a public client), else null.</summary>
        private string AuthenticatedClient(Request request)
        {
            var (clientId, secret) = request.BasicCredentials;
            clientId = clientId ?? request.Form["client_id"];
            secret = secret ?? request.Form["client_secret"];
            return clientId != null && _clients.TryGetValue(clientId, out var registeredSecret) &&
                (registeredSecret == null || registeredSecret == secret) ? clientId : null;
        }

        private static bool IsLoopback(string redirectUri) => redirectUri.StartsWith("http://127.0.0.1:", StringComparison.Ordinal);

        /// <summary>
        /// Sends the browser back to the client's 127.0.0.1 address with a code for the signed-in
        /// user, bound to the PKCE challenge, or with login_required when nobody is signed in.
        /// </summary>
        private void Authorize(NameValueCollection query, HttpListenerResponse response)
        {
            var redirect = query["redirect_uri"] ?? "";
            if (query["response_type"] != "code" || !_clients.ContainsKey(query["client_id"] ?? "") || !IsLoopback(redirect))
            {
                Error(response, 400, "invalid_request");
                return;
            }

            var subject = _session;
            string answer;
            if (subject == null)
            {
                answer = "error=login_required&error_description=" + Uri.EscapeDataString("No user is signed in");
            }
            else
            {
                var code = Guid.NewGuid().ToString("N");
                _codes[code] = (query["client_id"], redirect, query["code_challenge"], subject);
                answer = "code=" + code;
            }
            Redirect(response, redirect + "?" + answer + "&state=" + Uri.EscapeDataString(query["state"] ?? ""));
        }

        private static string S256(string codeVerifier) => codeVerifier == null ? null :
            Base64UrlEncoder.Encode(SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(codeVerifier)));

        private void Token(Request request, HttpListenerResponse response)
        {
            var form = request.Form;
            var clientId = AuthenticatedClient(request);
            if (clientId == null)
            {
                Error(response, 401, "invalid_client");
                return;
            }
            _clients.TryGetValue(clientId, out var registeredSecret);

            switch (form["grant_type"])
            {
                case "urn:ietf:params:oauth:grant-type:token-exchange":
                    var subject = registeredSecret == null ? null : ValidateToken(form["subject_token"]);
                    if (subject == null)
                    {
                        Error(response, 400, "invalid_grant");
                        return;
                    }
                    Json(response, 200, new JObject
                    {
                        ["access_token"] = IssueAccessToken(subject, clientId, form["scope"] ?? ""),
                        ["issued_token_type"] = "urn:ietf:params:oauth:token-type:access_token",
                        ["token_type"] = "Bearer",
                        ["expires_in"] = AccessTokenLifetime
                    }.ToString());
                    break;
                case "authorization_code":
                    if (!_codes.TryRemove(form["code"] ?? "", out var code) || code.Client != clientId ||
                        code.RedirectUri != form["redirect_uri"] || (code.Challenge != null && code.Challenge != S256(form["code_verifier"])))
                    {
                        Error(response, 400, "invalid_grant");
                        return;
                    }
                    Json(response, 200, TokenAnswer(clientId, code.Subject).ToString());
                    break;
                case "refresh_token":
                    if (!_refreshTokens.TryRemove(form["refresh_token"] ?? "", out var grant) || grant.Client != clientId)
                    {
                        Error(response, 400, "invalid_grant");
                        return;
                    }
                    Json(response, 200, TokenAnswer(clientId, grant.Subject).ToString());
                    break;
                default:
                    Error(response, 400, "unsupported_grant_type");
                    break;
            }
        }

        /// <summary>
        /// The answer of a grant that signs a user in: a new access token, a new refresh token and
        /// an ID token with the user's claims.
        /// </summary>
        protected virtual JObject TokenAnswer(string clientId, string subject) => new JObject
        {
            ["access_token"] = IssueAccessToken(subject, clientId),
            ["refresh_token"] = IssueRefreshToken(clientId, subject),
            ["id_token"] = CreateToken(new Dictionary<string, object>(
                _users.TryGetValue(subject, out var claims) ? claims : new Dictionary<string, object>())
                { ["sub"] = subject, ["aud"] = clientId }, AccessTokenLifetime),
            ["token_type"] = "Bearer",
            ["expires_in"] = AccessTokenLifetime
        };

        protected static void Error(HttpListenerResponse response, int status, string error) =>
            Json(response, status, new JObject { ["error"] = error }.ToString());
    }
}
