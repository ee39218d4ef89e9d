// Stand-in for the account API (licence and directory service, a remote licence server). It
// serves its own signing certificate, signed with the account root key whose private half is
// root-key.xml beside this file (the client embeds the public half), and signs its answers PS256
// for the client of the "prod" environment. As a licence server it always refuses: no feature is
// available, no licence is listed, no lease is given, extended or released. Profile, profile
// link, health and timestamp answer from the caller's access token and the clock. Only accepted
// access tokens pass; any other bearer, or none, gets 401.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Stubs
{
    public class TeklaAccountApiStub : StubHttpServer
    {
        private const string Issuer = "api.identity.vendor.example";
        private const string Audience = "client.vendor.example";

        // One signing key and certificate per process: making an RSA key takes a while.
        private static readonly AsymmetricCipherKeyPair ServerKey = NewKey();
        private static readonly string Certificate = NewCertificate();

        private readonly ConcurrentDictionary<string, bool> _accessTokens = new ConcurrentDictionary<string, bool>();

        /// <summary>Makes the API accept a user's access token, as the sign-in service issued it.</summary>
        public void AcceptAccessToken(string accessToken) => _accessTokens[accessToken] = true;

        /// <summary>An access token for a user that the API accepts.</summary>
        public string IssueAccessToken(string subject, string email, string givenName = null, string familyName = null)
        {
            var claims = new Dictionary<string, object>
            {
                ["sub"] = subject,
                ["email"] = email,
                ["exp"] = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds()
            };
            if (givenName != null)
            {
                claims["given_name"] = givenName;
                claims["family_name"] = familyName;
            }
            var token = SignToken(claims, "RS256");
            AcceptAccessToken(token);
            return token;
        }

        /// <summary>A token of the given claims signed with the API's certificate key (PS256 or RS256).</summary>
        public static string SignToken(IDictionary<string, object> claims, string algorithm = "PS256")
        {
            string Encode(object value) => Base64UrlEncoder.Encode(JsonConvert.SerializeObject(value));
            var input = Encode(new { alg = algorithm, typ = "JWT" }) + "." + Encode(claims);
            var signer = SignerUtilities.GetSigner("SHA" + algorithm.Substring(2) + (algorithm[0] == 'R' ? "WITHRSA" : "WITHRSAANDMGF1"));
            signer.Init(true, ServerKey.Private);
            var bytes = Encoding.ASCII.GetBytes(input);
            signer.BlockUpdate(bytes, 0, bytes.Length);
            return input + "." + Base64UrlEncoder.Encode(signer.GenerateSignature());
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            switch (request.Path)
            {
                case "v1.0/metadata/key":
                    var key = Encoding.UTF8.GetBytes(Certificate);
                    Json(response, 200, new JObject { ["key"] = Convert.ToBase64String(key), ["signature"] = Convert.ToBase64String(SignWithRootKey(key)) }.ToString());
                    return;
                case "v1.0/metadata/health":
                    Json(response, 200, "{\"status\":\"healthy\"}");
                    return;
                case "v2.0/metadata/timestamp":
                    Json(response, 200, new JObject { ["timestamp"] = DateTime.UtcNow.ToString("o") }.ToString());
                    return;
            }

            var bearer = request.BearerToken;
            if (bearer == null || !_accessTokens.ContainsKey(bearer))
            {
                Error(response, 401, "AccessDenied", "The access token is missing or not valid");
                return;
            }

            var user = new JsonWebToken(bearer);
            switch (request.Path)
            {
                case "v1.0/license/check":
                    Json(response, 200, new JArray(request.Query.GetValues("features").Select(f => new JObject { ["feature"] = f, ["status"] = "noLicenseFound" })).ToString());
                    break;
                case "v2.0/license/list":
                    Json(response, 200, "[]");
                    break;
                case "v2.0/license/consume" when request.Method == "POST":
                case "v2.0/license/extend" when request.Method == "POST":
                case "v1.0/license/release" when request.Method == "POST":
                    Error(response, 404, "noLicenseFound", "No licence was found for this user and device");
                    break;
                case "v2.0/directory/profile":
                    var identity = new JObject();
                    foreach (var claim in new[] { "sub", "email", "given_name", "family_name" })
                    {
                        if (user.TryGetPayloadValue(claim, out string value))
                        {
                            identity[claim] = value;
                        }
                    }
                    var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    Json(response, 200, new JObject
                    {
                        ["token"] = SignToken(new Dictionary<string, object>
                        {
                            ["iss"] = Issuer,
                            ["aud"] = Audience,
                            ["iat"] = now,
                            ["exp"] = now + 24 * 3600,
                            ["rfr"] = now + 3600,
                            ["result"] = new JObject
                            {
                                ["identity"] = identity,
                                ["profile"] = new JObject { ["Profile_id"] = "profile-" + user.Subject, ["Profile_type"] = "personal" }
                            }
                        })
                    }.ToString());
                    break;
                case "v1.0/directory/profilelink":
                    Json(response, 200, new JObject { ["result"] = new Uri(BaseAddress, "profiles/" + Uri.EscapeDataString(user.Subject)).AbsoluteUri }.ToString());
                    break;
                default:
                    Error(response, 404, "NotFound", "No such resource");
                    break;
            }
        }

        private static void Error(HttpListenerResponse response, int status, string errorCode, string message) =>
            Json(response, status, new JObject { ["errorCode"] = errorCode, ["message"] = message }.ToString());

        private static AsymmetricCipherKeyPair NewKey()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            return generator.GenerateKeyPair();
        }

        private static string NewCertificate()
        {
            var name = new X509Name("CN=account API stand-in");
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.One);
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(ServerKey.Public);
            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", ServerKey.Private));
            return "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(certificate.GetEncoded(), Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n";
        }

        /// <summary>The account root key's signature (RSA, SHA-512) of the given bytes.</summary>
        private static byte[] SignWithRootKey(byte[] data)
        {
            using (var stream = typeof(TeklaAccountApiStub).Assembly.GetManifestResourceStream("root-key.xml"))
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters((RSAParameters)new XmlSerializer(typeof(RSAParameters)).Deserialize(stream));
                return rsa.SignData(data, new SHA512Managed());
            }
        }
    }
}
