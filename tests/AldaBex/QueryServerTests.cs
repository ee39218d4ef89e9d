using System;
using System.Linq;
using System.Threading.Tasks;
using AldaBex.ZALNOVIO;
using Stubs;
using Xunit;

namespace Tests.AldaBex
{
    public class QueryServerTests : IDisposable
    {
        private readonly QueryServerStub _server = new QueryServerStub();
        private readonly ZALNOVIOProxy _proxy;
        private readonly string _alice;

        public QueryServerTests()
        {
            _alice = _server.AddUser("alice", "secret", "Alice", "Smith", "alice@example.test").Id;
            var bob = _server.AddUser("bob", "other", "Bob", "Jones", "bob@example.test").Id;
            _server.AddProject("2000", "11", "Tunnel", "5", "Roads Ltd", _alice);
            _server.AddProject("2000", "12", "Bridge", "5", "Roads Ltd", _alice, bob);
            _server.AddProject("2000", "13", "Harbour", "6", "Ports Ltd", bob);
            _server.AddProject("2050", "14", "Viewer", "5", "Roads Ltd", _alice);
            _proxy = new ZALNOVIOProxy(_server.BaseAddress.AbsoluteUri);
        }

        public void Dispose() => _server.Dispose();

        [Fact]
        public async Task SignInReadUserAndSignOut()
        {
            var signIn = await _proxy.SignIn("alice", "secret", 0);
            Assert.True(signIn.Success);
            Assert.Equal(_alice, signIn.User.UserID);

            var user = await _proxy.GetUser(_alice, signIn.ClientSessionID);
            Assert.Equal(new[] { "Alice", "Smith", "alice@example.test" }, new[] { user.FirstName, user.LastName, user.Email });
            Assert.StartsWith(_server.BaseAddress + "RunQuery/Image/ZALNOVIO_User.GetProfileImage?UserID=" + _alice, user.ProfileImageUrl);

            Assert.Equal("OK", (await _proxy.SignOut(signIn.ClientSessionID)).Status);
            var error = await Assert.ThrowsAsync<ZALNOVIOException>(() => _proxy.GetUser(_alice, signIn.ClientSessionID));
            Assert.Contains("Sign in again", error.Message);
        }

        [Fact]
        public async Task WrongPasswordAndProductItemAccessAreRefused()
        {
            var wrong = await _proxy.SignIn("alice", "wrong", 0);
            Assert.False(wrong.Success);
            Assert.Null(wrong.ClientSessionID);

            var licensed = await _proxy.SignIn("alice", "secret", 2000);
            Assert.False(licensed.Success);
            Assert.Contains("2000", licensed.Message);

            var session = (await _proxy.SignIn("alice", "secret", 0)).ClientSessionID;
            var access = await _proxy.GetUserProductItemAccess("2000", _alice, "", session);
            Assert.Equal("0", access.Access);
        }

        [Fact]
        public async Task ProjectsOfAUserOrCustomer()
        {
            var session = (await _proxy.SignIn("alice", "secret", 0)).ClientSessionID;

            var projects = await _proxy.GetZALNOVIOQuadriProjectsForUser(session);
            Assert.Equal(new[] { "Bridge", "Tunnel" }, projects.Select(p => p.Name));
            Assert.Equal("Roads Ltd", projects[0].CustomerName);

            var customer = await _proxy.GetCustomerQuadriProjects(6, session);
            Assert.Equal("13", Assert.Single(customer).Id);
            Assert.Equal("Harbour", (await _proxy.GetZALNOVIOQuadriProject("13", session)).Name);
            Assert.Null(await _proxy.GetZALNOVIOQuadriProject("14", session));
        }
    }
}
