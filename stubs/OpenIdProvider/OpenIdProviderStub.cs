// Stand-in for the OpenID Connect identity provider (a remote sign-in service): serves the
// discovery document, its own RSA signing key as a JWKS, and a token endpoint that answers the
// token-exchange and refresh-token grants with tokens it signs itself.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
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

        public OpenIdProviderStub()
        {
            _signingKey = new RsaSecurityKey(_rsa) { KeyId = KeyId };
        }

        public string Issuer => BaseAddress.AbsoluteUri.TrimEnd('/');

        public Uri ConfigurationEndpoint => new Uri(BaseAddress, ".well-known/openid-configuration");

        /// <summary>Seconds an issued access token stays valid.</summary>
        public int AccessTokenLifetime { get; set; } = 3600;

        /// <summary>Registers a client; a null secret makes it a public client.</summary>
        public void RegisterClient(string clientId, string clientSecret) => _clients[clientId] = clientSecret;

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
                default:
                    Json(response, 404, "{\"error\":\"not_found\"}");
                    break;
            }
        }

        private void Token(Request request, HttpListenerResponse response)
        {
            var form = request.Form;
            var (clientId, secret) = request.BasicCredentials;
            clientId = clientId ?? form["client_id"];
            secret = secret ?? form["client_secret"];
            if (clientId == null || !_clients.TryGetValue(clientId, out var registeredSecret) ||
                (registeredSecret != null && registeredSecret != secret))
            {
                Error(response, 401, "invalid_client");
                return;
            }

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

        /// <summary>The answer of a grant that signs a user in: a new access token and a new refresh token.</summary>
        protected virtual JObject TokenAnswer(string clientId, string subject) => new JObject
        {
            ["access_token"] = IssueAccessToken(subject, clientId),
            ["refresh_token"] = IssueRefreshToken(clientId, subject),
            ["token_type"] = "Bearer",
            ["expires_in"] = AccessTokenLifetime
        };

        protected static void Error(HttpListenerResponse response, int status, string error) =>
            Json(response, status, new JObject { ["error"] = error }.ToString());
    }
}
