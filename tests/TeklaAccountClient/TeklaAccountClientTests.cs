using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Stubs;
using Tekla.Account.Client;
using Xunit;

namespace Tests.TeklaAccountClient
{
    // The API address is a process-wide environment variable: tests that set it share this collection.
    [Collection("account API")]
    public class TeklaAccountClientTests : IDisposable
    {
        private readonly TeklaAccountApiStub _api = new TeklaAccountApiStub();
        private readonly string _cache = Path.GetTempFileName();
        private readonly Tekla.Account.Client.TeklaAccountClient _client;
        private readonly string _token;

        public TeklaAccountClientTests()
        {
            Environment.SetEnvironmentVariable(ApiClient.ServiceAddressVariable, _api.BaseAddress.AbsoluteUri);
            _client = new Tekla.Account.Client.TeklaAccountClient("prod", _cache, new TeklaAccountClientOptions { MaxRetries = 0 });
            _token = _api.IssueAccessToken("alice", "alice@example.com");
        }

        public void Dispose()
        {
            _client.Dispose();
            _api.Dispose();
            File.Delete(_cache);
        }

        [Fact]
        public async Task FeaturesAreRefusedAndNoLicenceIsListed()
        {
            var features = await _client.CheckFeaturesAsync(_token, new[] { "modeling", "drawing" });
            Assert.Equal(new[] { "modeling", "drawing" }, features.Keys);
            Assert.All(features.Values, status => Assert.Equal(ErrorCodes.NoLicenseFound, status));

            Assert.Empty(await _client.GetLicenseListAsync(new GetLicenseListRequest { AccessToken = _token, Features = new[] { "modeling" } }));
        }

        [Fact]
        public async Task LeasesAreRefused()
        {
            var consume = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.ConsumeFeatureAsync(_token, "modeling", TimeSpan.FromMinutes(30)));
            var extend = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.ExtendLeaseAsync(_token, "lease-1", "modeling"));
            var release = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.ReleaseLeaseAsync(_token, "lease-1", "modeling"));
            Assert.All(new[] { consume, extend, release }, ex => Assert.Equal(ErrorCodes.NoLicenseFound, ex.ErrorCode));
        }

        [Fact]
        public async Task ProfileAndProfileLinkComeFromTheUsersToken()
        {
            var profile = await _client.GetProfileAsync(_token);
            Assert.Contains("\"identity\":{\"sub\":\"alice\",\"email\":\"alice@example.com\"}", profile.GetClaim("result").Value);
            Assert.Equal(new Uri(_api.BaseAddress, "profiles/alice"), await _client.GetProfileLinkAsync(_token));
            // An accepted token that is no JWT makes the service fail with a plain-text error page.
            _api.AcceptAccessToken("opaque");
            Assert.Null(await _client.GetProfileLinkAsync("opaque"));

            var denied = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.GetProfileLinkAsync("not-a-token"));
            Assert.Equal(ErrorCodes.AccessDenied, denied.ErrorCode);
        }

        [Fact]
        public async Task ServiceHealthAndTimestamp()
        {
            Assert.True(await _client.GetServiceHealthAsync(CancellationToken.None));
            var timestamp = await _client.GetServiceTimestampAsync(CancellationToken.None);
            Assert.Equal(DateTimeKind.Utc, timestamp.Kind);
            Assert.InRange(timestamp, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
        }

        [Fact]
        public async Task OfflineOnlyTheCacheAnswersUntilItIsDeleted()
        {
            var profile = await _client.GetProfileAsync(_token);
            Assert.InRange(_client.CurrentClockSkew, TimeSpan.Zero, TimeSpan.FromSeconds(5));
            _api.Dispose();

            Assert.Equal(profile.EncodedToken, (await _client.GetProfileAsync(_token)).EncodedToken);
            Assert.Empty(await _client.CheckFeaturesAsync(_token, new[] { "modeling" }));
            var consume = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.ConsumeFeatureAsync(_token, "modeling"));
            Assert.Equal(ErrorCodes.NoCachedToken, consume.ErrorCode);
            Assert.Null(await _client.GetProfileLinkAsync(_token));
            Assert.False(await _client.GetServiceHealthAsync(CancellationToken.None));

            _client.DeleteCache();
            var deleted = await Assert.ThrowsAsync<TeklaAccountClientException>(() => _client.GetProfileAsync(_token));
            Assert.Equal(ErrorCodes.NoCachedPublicKey, deleted.ErrorCode);
        }

        [Fact]
        public async Task ValidatorAcceptsOnlySignedPssTokensOfItsEnvironmentInTime()
        {
            await _client.GetProfileAsync(_token);
            string key = _client.PublicKey, signature = _client.Signature;
            var validator = new JwtValidator("prod");
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Dictionary<string, object> Claims(long issued, long expires, long refresh) => new Dictionary<string, object>
            {
                ["iss"] = "api.identity.vendor.example", ["aud"] = "client.vendor.example", ["iat"] = issued, ["exp"] = expires, ["rfr"] = refresh
            };

            var fresh = validator.Validate(key, signature, TeklaAccountApiStub.SignToken(Claims(now, now + 600, now + 60)));
            Assert.True(fresh.IsValid);
            Assert.False(validator.IsRefreshExpired(fresh));
            Assert.True(validator.IsClientClockSkewValid(fresh));
            var due = validator.Validate(key, signature, TeklaAccountApiStub.SignToken(Claims(now - 3600, now + 600, now - 60)));
            Assert.True(validator.IsRefreshExpired(due));
            Assert.False(validator.IsClientClockSkewValid(due));

            var token = TeklaAccountApiStub.SignToken(Claims(now, now + 600, now + 60));
            var other = TeklaAccountApiStub.SignToken(Claims(now, now + 6000, now + 60));
            var tampered = string.Join(".", token.Split('.')[0], other.Split('.')[1], token.Split('.')[2]);
            Assert.False(validator.Validate(key, signature, tampered).IsValid);
            Assert.False(validator.Validate(key, signature, TeklaAccountApiStub.SignToken(Claims(now, now + 600, now + 60), "RS256")).IsValid);
            Assert.False(validator.Validate(key, signature, TeklaAccountApiStub.SignToken(Claims(now - 7200, now - 3600, now - 3600))).IsValid);
            Assert.False(new JwtValidator("dev").Validate(key, signature, token).IsValid);
            Assert.False(validator.Validate(key, Convert.ToBase64String(new byte[256]), token).IsValid);
        }

        [Fact]
        public void CorruptCacheFileFailsWithTheSqliteErrorCode()
        {
            var corrupt = Path.GetTempFileName();
            File.WriteAllText(corrupt, new string('x', 4096));
            var ex = Assert.Throws<TeklaAccountClientException>(() => new Tekla.Account.Client.TeklaAccountClient("prod", corrupt));
            File.Delete(corrupt);
            Assert.Equal(ErrorCodes.CacheInitError, ex.ErrorCode);
            Assert.StartsWith("SQLite error (26)", Assert.IsType<IOException>(ex.InnerException).Message);
        }

        [Fact]
        public void CacheRowsExpireAndFutureRowsAreDropped()
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            using (var store = new DataStore(_cache))
            {
                store.CreateOrUpdate(new DataStoreModel("license_valid", new byte[] { 1 }, now, now + 3600, now + 60));
                store.CreateOrUpdate(new DataStoreModel("license_expired", new byte[] { 2 }, now - 60, now, now));
                store.CreateOrUpdate(new DataStoreModel("license_future", new byte[] { 3 }, now + 3600, now + 7200, now + 7200));

                Assert.Equal(new byte[] { 1 }, store.GetValue("license_valid"));
                Assert.Null(store.GetValue("license_expired"));
                Assert.Equal(new[] { "license_future", "license_valid" }, store.GetMatchingKeys("license").OrderBy(k => k));
                store.DeleteInvalidRecords();
                Assert.Equal(new[] { "license_valid" }, store.GetMatchingKeys("license"));
            }
        }
    }
}
