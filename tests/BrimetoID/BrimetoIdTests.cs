using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Brimeto.ID;
using BrimetoCloud.Common;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Stubs;
using Xunit;

namespace Tests.BrimetoID
{
    public class BrimetoIdTests : IDisposable
    {
        private readonly OpenIdProviderStub _provider = new OpenIdProviderStub();
        private readonly OpenIdEndpointProvider _endpoints;

        public BrimetoIdTests()
        {
            _provider.RegisterClient("service", "secret");
            _provider.RegisterClient("desktop", null);
            _endpoints = new OpenIdEndpointProvider(_provider.ConfigurationEndpoint);
        }

        public void Dispose() => _provider.Dispose();

        [Fact]
        public async Task DiscoveryDocumentGivesTheEndpoints()
        {
            Assert.Equal(_provider.Issuer + "/token", (await _endpoints.RetrieveTokenEndpoint()).AbsoluteUri);
            Assert.Equal(_provider.Issuer + "/jwks", (await _endpoints.RetrieveJSONWebKeySetEndpoint()).AbsoluteUri);
            Assert.Equal(_provider.Issuer + "/revoke", (await _endpoints.RetrieveTokenRevocationEndpoint()).AbsoluteUri);
            Assert.Equal(_provider.Issuer + "/end_session", (await _endpoints.RetrieveEndSessionEndpoint()).AbsoluteUri);
        }

        private const string RequiredFields =
            "\"authorization_endpoint\":\"https://id.test/authorize\",\"token_endpoint\":\"https://id.test/oauth2/token\"," +
            "\"userinfo_endpoint\":\"https://id.test/userinfo\",\"jwks_uri\":\"https://id.test/jwks\"";

        [Fact]
        public async Task OptionalEndpointsDefaultToTheTokenEndpointsAuthority()
        {
            var endpoints = new OpenIdEndpointProvider(new Uri("https://id.test/config"),
                new FixedHttpHandler("{" + RequiredFields + ",\"device_authorization_endpoint\":\"https://id.test/device\"}"));

            Assert.Equal("https://id.test/revoke", (await endpoints.RetrieveTokenRevocationEndpoint()).AbsoluteUri);
            Assert.Equal("https://id.test/i/commonauth", (await endpoints.RetrieveEndSessionEndpoint()).AbsoluteUri);
        }

        [Fact]
        public async Task MissingRequiredFieldFailsTheLoad()
        {
            var endpoints = new OpenIdEndpointProvider(new Uri("https://id.test/config"), new FixedHttpHandler("{" + RequiredFields + "}"));

            await Assert.ThrowsAnyAsync<Exception>(() => endpoints.RetrieveTokenEndpoint());
        }

        [Fact]
        public async Task KeySetVerifiesTheProvidersTokens()
        {
            var keys = await new OpenIdKeySetProvider(_endpoints).RetrieveKeySet();

            var token = _provider.IssueAccessToken("alice", "desktop").Split('.');
            var signed = Encoding.ASCII.GetBytes(token[0] + "." + token[1]);
            var rsa = Assert.Single(keys).Value;
            Assert.True(rsa.VerifyData(signed, CryptoConfig.MapNameToOID("SHA256"), Base64UrlEncoder.DecodeBytes(token[2])));
        }

        [Fact]
        public async Task KeySetWithoutKeysIsAnAuthorizationFailure()
        {
            var endpoints = new OpenIdEndpointProvider(new Uri("https://id.test/config"),
                new FixedHttpHandler("{" + RequiredFields + ",\"device_authorization_endpoint\":\"https://id.test/device\"}"));

            var error = await Assert.ThrowsAsync<AuthorizationFailedException>(() => new OpenIdKeySetProvider(endpoints).RetrieveKeySet());
            Assert.Contains("key set", error.Message);
        }

        [Fact]
        public async Task OnBehalfGrantExchangesTheUsersToken()
        {
            var userToken = _provider.IssueAccessToken("alice", "desktop");
            var exchange = new OnBehalfGrantTokenProvider(_endpoints, "service", "secret", userToken).WithScopes(new[] { "api" });

            var token = await exchange.RetrieveTokenAsync();

            var jwt = new JsonWebToken(token.Token);
            Assert.Equal("alice", jwt.Subject);
            Assert.Equal("service", Assert.Single(jwt.Audiences));
            Assert.Equal("api", jwt.GetClaim("scope").Value);
            Assert.InRange(token.Expiry, DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(61));
            Assert.Equal(token.Expiry, (await exchange.RetrieveTokenAsync()).Expiry);
        }

        [Fact]
        public async Task OnBehalfGrantWithAWrongSecretOrForeignTokenIsRefused()
        {
            var userToken = _provider.IssueAccessToken("alice", "desktop");
            await Assert.ThrowsAsync<AuthorizationFailedException>(
                () => new OnBehalfGrantTokenProvider(_endpoints, "service", "wrong", userToken).RetrieveToken());

            using (var other = new OpenIdProviderStub())
            {
                var foreign = other.IssueAccessToken("alice", "desktop");
                await Assert.ThrowsAsync<AuthorizationFailedException>(
                    () => new OnBehalfGrantTokenProvider(_endpoints, "service", "secret", foreign).RetrieveToken());
            }
        }

        [Fact]
        public async Task RefreshTokenGrantGetsANewAccessToken()
        {
            TokenRefreshedEventArgs refreshed = null;
            var provider = new RefreshableTokenProvider(_endpoints, "desktop")
                .WithRefreshToken(_provider.IssueRefreshToken("desktop", "alice"));
            provider.TokenRefreshed += (sender, e) => refreshed = e;

            var token = await provider.RetrieveTokenAsync();

            Assert.Equal("alice", new JsonWebToken(token.Token).Subject);
            Assert.Equal(token.Token, refreshed.AccessToken);
            Assert.True(token.Expiry > DateTime.UtcNow.AddMinutes(59));
            Assert.Same(token.Token, await provider.RetrieveToken());
        }

        [Fact]
        public async Task OnlyAnExpiredTokenIsRefreshed()
        {
            var current = new RefreshableTokenProvider(_endpoints, "desktop")
                .WithAccessToken("current", DateTime.UtcNow.AddMinutes(5))
                .WithRefreshToken("unknown");
            Assert.Equal("current", await current.RetrieveToken());

            var expired = new RefreshableTokenProvider(_endpoints, "desktop")
                .WithAccessToken("expired", DateTime.UtcNow.AddSeconds(-1))
                .WithRefreshToken(_provider.IssueRefreshToken("desktop", "alice"));
            Assert.NotEqual("expired", await expired.RetrieveToken());
        }

        [Fact]
        public async Task UnknownOrSpentRefreshTokenIsRefused()
        {
            var refreshToken = _provider.IssueRefreshToken("desktop", "alice");
            await new RefreshableTokenProvider(_endpoints, "desktop").WithRefreshToken(refreshToken).RetrieveToken();

            var spent = new RefreshableTokenProvider(_endpoints, "desktop").WithRefreshToken(refreshToken);
            await Assert.ThrowsAsync<AuthorizationFailedException>(() => spent.RetrieveToken());
            await Assert.ThrowsAsync<AuthorizationFailedException>(() => new RefreshableTokenProvider(_endpoints, "desktop").RetrieveToken());
        }
    }
}
