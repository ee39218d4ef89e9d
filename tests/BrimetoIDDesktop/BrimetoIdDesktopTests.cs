using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Brimeto.ID;
using Brimeto.ID.Desktop;
using BrimetoCloud.Common;
using Microsoft.IdentityModel.JsonWebTokens;
using Stubs;
using Xunit;

namespace Tests.BrimetoIDDesktop
{
    public class BrimetoIdDesktopTests : IDisposable
    {
        private readonly OpenIdProviderStub _provider = new OpenIdProviderStub();
        private readonly OpenIdEndpointProvider _endpoints;
        private readonly MemoryStorage _storage = new MemoryStorage();

        public BrimetoIdDesktopTests()
        {
            _provider.RegisterClient("desktop", null);
            _provider.SignIn("alice", new Dictionary<string, object>
            {
                ["email"] = "alice@example.test", ["email_verified"] = true, ["given_name"] = "Alice", ["family_name"] = "Liddell"
            });
            _endpoints = new OpenIdEndpointProvider(_provider.ConfigurationEndpoint);
        }

        public void Dispose() => _provider.Dispose();

        private LocalhostAuthenticator Authenticator(IBrowser browser = null) =>
            new LocalhostAuthenticator(_endpoints, "desktop", new[] { "openid", "email" }, null,
                persistantStorage: _storage, browser: browser ?? new BrowserStub());

        [Fact]
        public async Task LoginThroughTheBrowserWithProofKey()
        {
            using (var authenticator = Authenticator())
            {
                Assert.True(await authenticator.Login(timeoutInMs: 10000));
                Assert.True(authenticator.IsLoggedIn);
            }
        }

        [Fact]
        public async Task WrongStateOrCodeVerifierIsRefused()
        {
            using (var forgedState = Authenticator(new TamperingBrowser("state", "forged")))
            {
                Assert.False(await forgedState.Login(timeoutInMs: 10000));
            }
            var otherChallenge = AuthorizationCodeGrantTokenProvider.GenerateCodeVerifier();
            using (var forgedChallenge = Authenticator(new TamperingBrowser("code_challenge", otherChallenge)))
            {
                Assert.False(await forgedChallenge.Login(timeoutInMs: 10000));
            }
        }

        [Fact]
        public async Task UserInfoAndTokenOfTheSignedInUser()
        {
            using (var authenticator = Authenticator())
            {
                await Assert.ThrowsAsync<AuthenticationException>(() => authenticator.GetUserInfo());
                await authenticator.Login(timeoutInMs: 10000);

                var user = await authenticator.GetUserInfo();
                Assert.Equal("alice", user.Id);
                Assert.Equal("alice@example.test", user.Email);
                Assert.True(user.EmailVerified);
                Assert.Equal("Alice", user.GivenName);
                Assert.Equal("alice", new JsonWebToken(await authenticator.TokenProvider.RetrieveToken()).Subject);
            }
        }

        [Fact]
        public async Task IdTokenOfAnotherIssuerIsRefused()
        {
            using (var other = new OpenIdProviderStub())
            {
                other.RegisterClient("desktop", null);
                var foreign = other.IssueRefreshToken("desktop", "alice");
                var idToken = await new RefreshableTokenProvider(new OpenIdEndpointProvider(other.ConfigurationEndpoint), "desktop")
                    .WithRefreshToken(foreign).RetrieveIdToken();

                var claims = new ValidatedClaimsetProvider(new OpenIdKeySetProvider(_endpoints));
                await Assert.ThrowsAsync<AuthorizationFailedException>(() => claims.RetrieveClaimset(idToken));
            }
        }

        [Fact]
        public async Task SavedLoginIsResumedWithoutTheBrowser()
        {
            using (var first = Authenticator())
            {
                await first.Login(timeoutInMs: 10000);
            }
            using (var second = Authenticator(new TamperingBrowser("state", "never-opened")))
            {
                Assert.True(await second.Login(timeoutInMs: 10000));
                Assert.Equal("alice", (await second.GetUserInfo()).Id);
            }
        }

        [Fact]
        public async Task LogoutRevokesTheRefreshTokenAndEndsTheSession()
        {
            using (var authenticator = Authenticator())
            {
                await authenticator.Login(timeoutInMs: 10000);
                var refreshToken = _storage.Value;

                Assert.True(await authenticator.Logout(singleSignOut: true));

                Assert.False(authenticator.IsLoggedIn);
                Assert.Null(_storage.Value);
                await Assert.ThrowsAsync<AuthorizationFailedException>(
                    () => new RefreshableTokenProvider(_endpoints, "desktop").WithRefreshToken(refreshToken).RetrieveToken());
                var silent = await Assert.ThrowsAsync<InvalidOperationException>(() => authenticator.Login(silent: true, timeoutInMs: 10000));
                Assert.Equal("No user is signed in", silent.Message);
            }
        }

        /// <summary>Opens the address with one of its parameters replaced, as a forged request would.</summary>
        private sealed class TamperingBrowser : IBrowser
        {
            private readonly string _name;
            private readonly string _value;

            public TamperingBrowser(string name, string value)
            {
                _name = name;
                _value = value;
            }

            public void Launch(Uri url, BrowserPreferences preferences) =>
                new BrowserStub().Launch(new Uri(Regex.Replace(url.AbsoluteUri, "([?&]" + _name + "=)[^&]*", "${1}" + _value)), preferences);
        }

        private sealed class MemoryStorage : IPersistantStorage
        {
            public string Value;

            public Task<string> Retrieve() => Task.FromResult(Value);

            public Task Store(string value)
            {
                Value = value;
                return Task.CompletedTask;
            }
        }
    }
}
