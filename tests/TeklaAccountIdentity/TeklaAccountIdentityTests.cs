using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Stubs;
using Tekla.Account.Identity;
using Xunit;

namespace Tests.TeklaAccountIdentity
{
    // The saved session is one per process: tests that touch it share the account API's collection.
    [Collection("account API")]
    public class TeklaAccountIdentityTests : IDisposable
    {
        private readonly TeklaIdentityServiceStub _service = new TeklaIdentityServiceStub();
        private readonly TeklaAccountIdentityClient _client = new TeklaAccountIdentityClient();

        public void Dispose()
        {
            Session.Current = null;
            _service.Dispose();
        }

        private Task<Session> SignIn() => _client.SignInAsync(new SignInRequest
        {
            IdentityConfiguration = _service.Configuration,
            OpenUrlAction = TeklaIdentityServiceStub.OpenUrl
        });

        private Task<Session> Resume(string sessionId, bool forceRefresh = false) => _client.ResumeAsync(new ResumeRequest
        {
            IdentityConfiguration = _service.Configuration,
            SessionId = sessionId,
            ForceRefresh = forceRefresh
        });

        [Fact]
        public async Task SignInGivesTheUsersSession()
        {
            var session = await SignIn();

            Assert.Equal("alice@example.test", session.UserIdentity.Email);
            Assert.Equal("Alice", session.UserIdentity.Name);
            Assert.False(string.IsNullOrEmpty(session.Id));
            Assert.False(string.IsNullOrEmpty(session.AccessToken));
            Assert.True(session.Expires > DateTime.UtcNow);
        }

        [Fact]
        public async Task SavedSessionResumesWithNewTokens()
        {
            var signedIn = await SignIn();
            Session.Current = signedIn;

            var saved = Session.Current;
            Assert.Equal(signedIn.AccessToken, saved.AccessToken);
            Assert.Equal("Example", saved.UserIdentity.Surname);

            var resumed = await Resume(saved.Id, forceRefresh: true);
            Assert.Equal(saved.Id, resumed.Id);
            Assert.Equal("user-1", resumed.UserIdentity.Id);
            Assert.NotEqual(saved.AccessToken, resumed.AccessToken);
        }

        [Fact]
        public async Task SignOutEndsTheSessionSoResumeFindsItExpired()
        {
            var session = await SignIn();

            await _client.SignOutAsync(new SignOutRequest
            {
                IdentityConfiguration = _service.Configuration,
                SessionId = session.Id,
                OpenUrlAction = TeklaIdentityServiceStub.OpenUrl
            });

            await Assert.ThrowsAsync<SessionExpiredException>(() => Resume(session.Id));
        }

        [Fact]
        public async Task CallbackWithoutSessionIdFailsAndShowsTheErrorPage()
        {
            string page = null;
            var signIn = _client.SignInAsync(new SignInRequest
            {
                IdentityConfiguration = _service.Configuration,
                Locale = "fi",
                OpenUrlAction = async url =>
                {
                    // the user leaves the sign-in page: the browser reaches the callback without a session
                    var callback = HttpUtility.ParseQueryString(new Uri(url).Query)["callback"];
                    using (var browser = new HttpClient())
                    {
                        page = await browser.GetStringAsync(callback);
                    }
                    return 0;
                }
            });

            await Assert.ThrowsAsync<SessionException>(() => signIn);
            Assert.Contains("auth/error?key=signin&lang=fi\"", page);
        }
    }
}
