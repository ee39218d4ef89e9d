/*
 * Checks JWTs against a public key that must itself carry a valid signature from an RSA key
 * embedded as an assembly resource. Validate checks the decoded key bytes against that embedded
 * key with SHA-512. It then loads the same bytes as an X.509 certificate and runs the token
 * handler with issuer and audience derived from the environment name. It also tracks clock skew:
 * IsClientClockSkewValid measures it from iat, RefreshCurrentClockSkew publishes it, and
 * IsRefreshExpired shifts its comparison by it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Tekla.Account.Client
{
    internal sealed class JwtValidator : IJwtValidator
    {
        /// <summary>
        /// Header alg values accepted after the handler's own checks. Any other alg marks the
        /// result invalid even if the handler accepted the token.
        /// </summary>
        private static readonly IList<string> AllowedSigningAlgorithms = new List<string>
        {
            "PS256",
            "PS384",
            "PS512",
            "ES256",
            "ES384",
            "ES512"
        };

        private readonly string issuer;

        private readonly string audience;

        /// <summary>
        /// Holds the skew from the last IsClientClockSkewValid call until RefreshCurrentClockSkew
        /// copies it to CurrentClockSkew.
        /// </summary>
        private TimeSpan TokenClockSkew;

        public TimeSpan CurrentClockSkew { get; private set; }

        /// <summary>
        /// Serves as the lifetime tolerance passed to the handler and as the limit for the client
        /// clock skew check.
        /// </summary>
        public TimeSpan MaxClockSkew { get; set; } = TimeSpan.FromMinutes(5.0);


        public JwtValidator(string environmentName)
        {
            if (string.IsNullOrEmpty(environmentName))
            {
                throw new ArgumentNullException("environmentName");
            }
            // "prod" maps to fixed host names. Any other environment name is inserted into the
            // issuer and audience host names.
            issuer = ((environmentName == "prod") ? "api.identity.vendor.example" : ("api.identity." + environmentName + ".vendor.example"));
            audience = ((environmentName == "prod") ? "client.vendor.example" : ("client." + environmentName + ".vendor.example"));
        }

        public TokenValidationResult Validate(string publicKey, string signature, string token)
        {
            if (string.IsNullOrEmpty(publicKey))
            {
                throw new ArgumentNullException("publicKey");
            }
            if (string.IsNullOrEmpty(signature))
            {
                throw new ArgumentNullException("signature");
            }
            if (string.IsNullOrEmpty(token))
            {
                throw new ArgumentNullException("token");
            }
            // Both values must be base64. Malformed input throws FormatException here rather than
            // giving an invalid result.
            byte[] bytes = Convert.FromBase64String(publicKey);
            byte[] signature2 = Convert.FromBase64String(signature);
            // A key whose signature does not verify gives an invalid result with no exception and
            // no claims, before the token is parsed.
            if (!ValidatePublicKey(bytes, signature2))
            {
                return new TokenValidationResult
                {
                    IsValid = false
                };
            }
            // The certificate is built from the same bytes whose signature was just verified.
            return ValidateToken(LoadPublicCertificate(Encoding.UTF8.GetString(bytes)), token, issuer, audience, MaxClockSkew);
        }

        /// <summary>
        /// A missing or non-numeric rfr counts as expired. Example: rfr 1000 and skew 30 s. At
        /// local time 1020, 1000 &lt;= 990 is false, so the token is not expired. At 1030 the
        /// comparison is 1000 &lt;= 1000, so it is expired.
        /// </summary>
        public bool IsRefreshExpired(TokenValidationResult tokenValidationResult)
        {
            if (tokenValidationResult == null)
            {
                throw new ArgumentNullException("tokenValidationResult");
            }
            string text = tokenValidationResult.ClaimsIdentity?.Claims.GetClaim("rfr");
            DateTime refreshTime;
            if (text == null || !long.TryParse(text, out var result))
            {
                return true;
            }
            refreshTime = DateTimeOffset.FromUnixTimeSeconds(result).UtcDateTime;
            return refreshTime <= DateTime.UtcNow - CurrentClockSkew;
        }

        public bool IsClientClockSkewValid(TokenValidationResult tokenValidationResult)
        {
            string text = tokenValidationResult.ClaimsIdentity?.Claims.GetClaim("iat");
            DateTime dateTime;
            if (text == null || !long.TryParse(text, out var result))
            {
                return false;
            }
            dateTime = DateTimeOffset.FromUnixTimeSeconds(result).UtcDateTime;
            // The skew is positive when the local clock is ahead of iat. Example: iat 1000 and
            // local now 1120 give 120 s, which passes the 5 minute default. A clock 400 s ahead
            // fails. A missing iat returns false and leaves TokenClockSkew unchanged.
            TokenClockSkew = DateTime.UtcNow - dateTime;
            return TokenClockSkew < MaxClockSkew;
        }

        public void RefreshCurrentClockSkew()
        {
            CurrentClockSkew = TokenClockSkew;
        }

        /// <summary>
        /// Reads the RSA parameters from the embedded XML resource on every call and verifies the
        /// key bytes against the signature with SHA-512.
        /// </summary>
        private static bool ValidatePublicKey(byte[] publicKey, byte[] signature)
        {
            RSAParameters parameters = default(RSAParameters);
            string name = "Tekla.Account.Client.Resources.public-key.xml";
            using (StreamReader textReader = new StreamReader(typeof(TeklaAccountClient).Assembly.GetManifestResourceStream(name), Encoding.UTF8))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(RSAParameters));
                using (XmlReader reader = XmlReader.Create(textReader))
                {
                    parameters = (RSAParameters)xmlSerializer.Deserialize(reader);
                }
            }
            using (RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider(4096))
            {
                rSACryptoServiceProvider.ImportParameters(parameters);
                using (SHA512Managed hashAlgorithm = new SHA512Managed())
                {
                    return rSACryptoServiceProvider.VerifyData(publicKey, hashAlgorithm, signature);
                }
            }
        }

        private static RsaSecurityKey LoadPublicCertificate(string publicKey)
        {
            if (string.IsNullOrEmpty(publicKey))
            {
                throw new ArgumentNullException("publicKey");
            }
            using (X509Certificate2 x509Certificate = new X509Certificate2(Encoding.UTF8.GetBytes(publicKey)))
            {
                return new RsaSecurityKey(x509Certificate.GetRSAPublicKey());
            }
        }

        private static TokenValidationResult ValidateToken(RsaSecurityKey key, string token, string issuer, string audience, TimeSpan clockSkew)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            if (string.IsNullOrEmpty(token))
            {
                throw new ArgumentNullException("token");
            }
            if (string.IsNullOrEmpty(issuer))
            {
                throw new ArgumentNullException("issuer");
            }
            if (string.IsNullOrEmpty(audience))
            {
                throw new ArgumentNullException("audience");
            }
            // Issuer, audience, expiration and a signature are all required. The lifetime
            // tolerance is the passed skew, and verification uses the RSA-PSS crypto provider
            // factory.
            TokenValidationParameters tokenValidationParameters = new TokenValidationParameters
            {
                ValidIssuer = issuer,
                ValidAudiences = new string[1] { audience },
                IssuerSigningKeys = new RsaSecurityKey[1] { key },
                ClockSkew = clockSkew,
                RequireAudience = true,
                RequireExpirationTime = true,
                RequireSignedTokens = true,
                CryptoProviderFactory = RsaPssCryptoProvider.Factory
            };
            TokenValidationResult tokenValidationResult = new JsonWebTokenHandler().ValidateToken(token, tokenValidationParameters);
            JsonWebToken jsonWebToken = (JsonWebToken)tokenValidationResult.SecurityToken;
            // Runs after the handler, so a token that passed every handler check but uses an
            // unlisted alg is still rejected.
            if (jsonWebToken == null || !AllowedSigningAlgorithms.Contains(jsonWebToken.Alg))
            {
                tokenValidationResult.IsValid = false;
            }
            return tokenValidationResult;
        }
    }
}
