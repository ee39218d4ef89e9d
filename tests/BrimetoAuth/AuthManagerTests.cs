using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Auth;
using Stubs;
using TeklaAccountClientException = Tekla.Account.Client.TeklaAccountClientException;
using TeklaAccountClientOptions = Tekla.Account.Client.TeklaAccountClientOptions;
using Tekla.Account.Identity;
using Xunit;

namespace Tests.BrimetoAuth
{
    [Collection("account API")]
    public class AuthManagerTests : IDisposable
    {
        private readonly AccountServices _services = new AccountServices();
        private readonly AuthManager _auth;

        public AuthManagerTests()
        {
            _auth = NewAuthManager();
        }

        public void Dispose()
        {
            _auth.Dispose();
            _services.Dispose();
        }

        private AuthManager NewAuthManager() => new AuthManager(_services.Configuration)
        {
            OpenSignInUrlAction = TeklaIdentityServiceStub.OpenUrl,
            OpenSignOutUrlAction = TeklaIdentityServiceStub.OpenUrl
        };

        // Tokens handed in from outside, as a caller that signed in elsewhere does.
        private AuthenticationToken Alice() => _auth.Authentication.CreateAuthenticationTokenFromBrimetoTokens(
            "id-token", _services.Api.IssueAccessToken("alice", "alice@example.test", "Alice", "Example")).Token;

        private static AuthorizationToken EarlierLease() => new AuthManagerAuthorizationToken(
            DateTime.UtcNow.AddMinutes(30), null, null, null, null, null, "lease-1", null, "modeling", null, null, null,
            LicenseModel.Named, ConsumptionMode.Online, UsageMode.Active, 0, 0);

        [Fact]
        public async Task SignInRefreshAndSignOut()
        {
            var signIn = await _auth.Authentication.RequestTokenAsync();
            Assert.Equal(AuthenticationResult.SUCCESS, signIn.Result);
            Assert.Same(signIn.Token, _auth.Authentication.Token);
            Assert.True(signIn.Token.IsValidFor(TimeSpan.FromMinutes(30)));
            Assert.Equal("True", _services.Registered(_auth.StaySignedInKey));

            var refresh = await _auth.Authentication.RefreshTokenAsync(isForced: true);
            Assert.Equal(AuthenticationResult.SUCCESS, refresh.Result);
            Assert.NotEqual(signIn.Token.BrimetoAccessToken, refresh.Token.BrimetoAccessToken);

            Assert.True(await _auth.Authentication.LogoutAsync());
            Assert.Null(Session.Current);
            Assert.Equal(AuthenticationResult.EXPIRED_CREDENTIAL, (await _auth.Authentication.RefreshTokenAsync()).Result);
        }

        [Fact]
        public async Task CancelledRefreshOfASavedSessionIsATimeout()
        {
            await _auth.Authentication.RequestTokenAsync();

            using (var restarted = NewAuthManager())
            {
                var refresh = await restarted.Authentication.RefreshTokenAsync(new CancellationToken(true));
                Assert.Equal(AuthenticationResult.TIMEOUT, refresh.Result);
            }
        }

        [Fact]
        public async Task LicenceRequestAndRenewalAreRefusedWithTheServersError()
        {
            var token = Alice();

            var request = await _auth.Authorization.RequestAuthorizationAsync(token, TimeSpan.FromMinutes(30), "modeling");
            Assert.Equal("noLicenseFound", request.Result);
            Assert.Null(request.Token);

            var renewal = await _auth.Authorization.RenewAuthorizationAsync(EarlierLease(), TimeSpan.FromMinutes(30), token);
            Assert.Equal("noLicenseFound", renewal.Result);
            Assert.Null(renewal.Token);
        }

        [Fact]
        public async Task LicenceRequestWithTheServiceDownCannotConnect()
        {
            using (var auth = new AuthManager(_services.Configuration, new TeklaAccountClientOptions { MaxRetries = 0 }))
            {
                var token = auth.Authentication.CreateAuthenticationTokenFromBrimetoTokens("id-token", _services.Api.IssueAccessToken("alice", "alice@example.test")).Token;
                await auth.Profile.GetProfileAsync(token);
                _services.Api.Dispose();

                var request = await auth.Authorization.RequestAuthorizationAsync(token, null, "modeling");
                Assert.Equal("noCachedToken", request.Result);
                Assert.Equal("Unable to connect to server", request.ResponseText);
            }
        }

        [Fact]
        public async Task NoLicenceIsAvailableOrListedAndNothingIsHeld()
        {
            var token = Alice();

            var available = Assert.Single(await _auth.Authorization.IsAuthorizationAvailableAsync(token, default, "modeling"));
            Assert.Equal("modeling", available.Action);
            Assert.Equal("noLicenseFound", available.Result);
            Assert.Equal("noLicenseFound", available.ResponseText);

            var listed = Assert.Single(await _auth.Authorization.GetLicensesAvailableAsync(token, new[] { "vendor:product:1:modeling:2" }));
            Assert.Equal("vendor:product:1:modeling:2", listed.LicenseFeatureRequested);
            Assert.Equal("AccessDenied", listed.StatusResult);
            Assert.Equal("Unable to get authorizations", listed.StatusResponseText);

            var release = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _auth.Authorization.ReleaseAuthorizationAsync(token, EarlierLease(), "modeling"));
            Assert.Equal("noLicenseFound", release.ErrorCode);
            Assert.True(await _auth.Authorization.ReleaseAllLeasesAsync(token));
        }

        [Fact]
        public void FeaturesInExtendabilityFormatAreMatchedByTheirFourthPart()
        {
            var features = AuthManagerAuthorization.GetListOfFeaturesRequested(new[] { "vendor:product:1:modeling:2", "a:b", "drawing" });
            Assert.Equal(new[] { "modeling", "a:b", "drawing" }, features.Select(f => f.Item1));
            Assert.Equal("vendor:product:1:modeling:2", features[0].Item2);
        }

        [Fact]
        public async Task ProfileAndProfileLink()
        {
            var token = Alice();

            var profile = await _auth.Profile.GetProfileAsync(token);
            Assert.Equal(ProfileResult.SUCCESS, profile.Result);
            Assert.Equal("Alice Example", profile.Fields["DisplayName"]);
            Assert.Equal("alice@example.test", profile.Fields["EmailAddress"]);
            Assert.Equal("personal", profile.Fields["ProfileType"]);
            Assert.False(profile.Fields.ContainsKey("Organization"));
            Assert.Equal("profile-alice", (await _auth.Profile.GetProfileTokenAsync(token)).Fields["ProfileId"]);

            var link = await _auth.Profile.GetProfileLinkAsync(token);
            Assert.Equal(ProfileResult.SUCCESS, link.Result);
            Assert.Equal(new Uri(_services.Api.BaseAddress, "profiles/alice"), link.ProfileUri);
        }

        [Fact]
        public async Task ProfileWithARefusedAccessTokenIsInvalid()
        {
            var token = _auth.Authentication.CreateAuthenticationTokenFromBrimetoTokens("id-token", "not-accepted").Token;

            var profile = await _auth.Profile.GetProfileAsync(token);
            Assert.Equal(ProfileResult.INVALID_ACCESS_TOKEN, profile.Result);
            Assert.Empty(profile.Fields);
            Assert.Equal(ProfileResult.INVALID_ACCESS_TOKEN, (await _auth.Profile.GetProfileLinkAsync(token)).Result);
        }

        [Fact]
        public async Task ServiceHealth()
        {
            var health = await _auth.GetServiceHealthAsync();
            Assert.True(health.Result);
            Assert.Equal(string.Empty, health.ResponseText);
        }

        [Fact]
        public void TokensAreValidOnlyForLessThanTheirRemainingTime()
        {
            var token = new AuthManagerAuthenticationToken(DateTime.UtcNow.AddMinutes(10), "id", "access", null, null);
            Assert.True(token.IsValidFor(TimeSpan.FromMinutes(9)));
            Assert.False(token.IsValidFor(TimeSpan.FromMinutes(10)));

            // Tokens handed in without a saved session expire at once.
            Assert.False(Alice().IsValidFor(TimeSpan.Zero));
            Assert.Equal(AuthenticationResult.INVALID_TOKEN, _auth.Authentication.CreateAuthenticationTokenFromBrimetoTokens(null, null).Result);

            // A lease without an expiry is valid for any time.
            var lease = new AuthManagerAuthorizationToken(null, null, null, null, null, null, "lease-1", null, "modeling", null, null, null,
                LicenseModel.Floating, null, UsageMode.Inactive, 0, 0);
            Assert.True(lease.IsValidFor(TimeSpan.MaxValue));
        }
    }
}
