using System;
using System.Linq;
using System.Threading.Tasks;
using AldaBex.CyvovoID;
using AldaBex.EasyAccess;
using AldaBex.ZALNOVIO;
using Stubs;
using Xunit;

namespace Tests.AldaBex
{
    public class QueryServerTests : IDisposable
    {
        private readonly QueryServerStub _server = new QueryServerStub();
        private readonly ZALNOVIOProxy _proxy;
        private readonly string _alice, _bob;

        public QueryServerTests()
        {
            _alice = _server.AddUser("alice", "secret", "Alice", "Smith", "alice@example.test").Id;
            _bob = _server.AddUser("bob", "other", "Bob", "Jones", "bob@example.test").Id;
            _server.AddProject("2000", "11", "Tunnel", "5", "Roads Ltd", _alice);
            _server.AddProject("2000", "12", "Bridge", "5", "Roads Ltd", _alice, _bob);
            _server.AddProject("2000", "13", "Harbour", "6", "Ports Ltd", _bob);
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

        [Fact]
        public async Task RefreshedIdTokenGivesAnAccessTokenThatSignsIn()
        {
            var ola = _server.AddUser("ola+e18@example.test", "pw", "Ola", "Berg", "ola+e18@example.test").Id;
            var signIn = await _proxy.SignIn("ola+e18@example.test", "pw", 0);
            Assert.Equal(ola, signIn.User.UserID);

            var refreshed = await _proxy.RefreshAccessToken("1", signIn.ClientSessionID);
            Assert.True(refreshed.Success);
            var token = await new EasyAccessAPIProxy(_server.BaseAddress.AbsoluteUri).RequestAccessTokenFromIdToken(refreshed.TIDIdToken);
            Assert.Equal(ola, (await _proxy.SignIn(token, 0)).User.UserID);
            token = await new CyvovoIDAPIProxy(_server.BaseAddress.AbsoluteUri).RequestAccessToken("", "", "", refreshed.TIDIdToken);
            Assert.Equal(ola, (await _proxy.SignIn(token, "", "", "", 0)).User.UserID);
            Assert.False((await _proxy.SignIn("forged", 0)).Success);
        }

        [Fact]
        public async Task EasyAccessProjectsOfAUser()
        {
            _server.AddQmsModel("14", "srv-1", "model-1", "Oslo roads", "EPSG:25832", "q-7", "Bjørvika", 10.75, 59.9, 10.76, 59.91);
            var session = (await _proxy.SignIn("alice", "secret", 0)).ClientSessionID;

            var project = Assert.Single(await _proxy.GetEasyAccessProjects("2050", session));
            Assert.Equal(new[] { "14", "Viewer", "model-1", "EPSG:25832", "q-7" },
                new[] { project.Id, project.Name, project.QmsModelGuid, project.QmsModelCrs, project.QmsProjectId });
            Assert.Equal("[[10.75,59.9],[10.76,59.91]]", project.AreaOfInterest);
            Assert.Empty(await _proxy.GetEasyAccessProjectsForUser("2050", _bob, session));

            Assert.Equal("Viewer", (await _proxy.GetEasyAccessProject("model-1", "q-7", session)).Name);
            Assert.Null(await _proxy.GetEasyAccessProject("model-1", "q-8", session));
        }
    }
}
