using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using AldaBex.CyvovoID;
using AldaBex.EasyAccess;
using AldaBex.QuadriMapService;
using AldaBex.ZALNOVIO.Models.CyvovoID;
using EasyAccess_DAL.Models;
using Stubs;
using Xunit;

namespace Tests.AldaBex
{
    public class WebServiceTests : IDisposable
    {
        private readonly EasyAccessServiceStub _service = new EasyAccessServiceStub();
        private readonly EasyAccessAPIProxy _proxy;
        private readonly TokenServiceStub.Account _alice;

        public WebServiceTests()
        {
            _alice = _service.AddUser("alice", "secret", "Alice", "Smith", "alice@example.test");
            _service.AddUser("bob", "other", "Bob", "Jones", "bob@example.test");
            _service.AddProject(7, "Harbour", "alice");
            _service.AddProject(8, "Bridge", "bob");
            _proxy = new EasyAccessAPIProxy(_service.BaseAddress.AbsoluteUri);
        }

        public void Dispose() => _service.Dispose();

        private Task<string> SignIn() => _proxy.RequestAccessToken("alice", "secret");

        [Fact]
        public async Task IdentityTokenIsGivenForThePasswordOrTheSession()
        {
            var identity = new CyvovoIDAPIProxy(_service.BaseAddress.AbsoluteUri);

            var token = await identity.RequestAccessToken("alice", "secret");
            Assert.Equal("alice", (await _proxy.GetCurrentUser(token)).LoginName);

            var session = _service.OpenSession(_alice);
            var sessionToken = await identity.RequestAccessToken("", "", session);
            Assert.Equal("Alice", (await _proxy.GetCurrentUser(sessionToken)).FirstName);
            Assert.NotNull(await _proxy.RequestAccessTokenFromClientSessionId(session));
        }

        [Fact]
        public async Task WrongPasswordOrUnknownSessionIsRefused()
        {
            var identity = new CyvovoIDAPIProxy(_service.BaseAddress.AbsoluteUri);

            await Assert.ThrowsAsync<CyvovoIDAPIException>(() => identity.RequestAccessToken("alice", "wrong"));
            await Assert.ThrowsAsync<CyvovoIDAPIException>(() => identity.RequestAccessToken("", "", "no-such-session"));
            await Assert.ThrowsAsync<EasyAccessAPIException>(() => _proxy.RequestAccessTokenFromIdToken("unknown"));
        }

        [Fact]
        public async Task PresentationsAreCreatedReadUpdatedAndDeleted()
        {
            var token = await SignIn();

            var created = await _proxy.PostPresentation("7", new Presentation { Name = "Quay" }, token);
            created.Name = "Quay, north";
            await _proxy.PutPresentation("7", created, token);
            await _proxy.PostPresentation("7", new Presentation { Name = "Pier" }, token);

            Assert.Equal(new[] { "Quay, north", "Pier" }, (await _proxy.GetPresentations("7", token)).Select(p => p.Name));
            Assert.Equal("Quay, north", (await _proxy.GetPresentation("7", created.Id.ToString(), token)).Name);
            Assert.True(await _proxy.DeletePresentation("7", created, token));
            Assert.Null(await _proxy.GetPresentation("7", created.Id.ToString(), token));
            Assert.False(await _proxy.DeletePresentation("7", created, token));
        }

        [Fact]
        public async Task StorageInformationAndThumbnail()
        {
            var token = await SignIn();

            var storage = await _proxy.GetStorageInformation(token);
            var trimbim = await _proxy.GetTrimbimStorageInformation(token);
            Assert.Equal(_service.StorageKey, storage.StorageKey);
            Assert.Equal(new[] { "presentations", "trimbim" }, new[] { storage.ContainerName, trimbim.ContainerName });

            var image = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0x80, 0xFF, 0xD9 };
            Assert.Equal("data:image/jpeg;base64," + Convert.ToBase64String(image), await _proxy.MakeThumbnail(image, token));
        }

        [Fact]
        public async Task ProjectsAndPresentationsNeedTheUsersAccess()
        {
            var token = await SignIn();

            Assert.Equal("Harbour", (await _proxy.GetProject("7", token)).Name);
            Assert.True(await _proxy.HasAccessToProject(7, token));
            Assert.False(await _proxy.HasAccessToProject(8, token));
            var error = await Assert.ThrowsAsync<EasyAccessAPIException>(() => _proxy.GetProject("8", token));
            Assert.Contains("Forbidden", error.Message);
            await Assert.ThrowsAsync<EasyAccessAPIException>(() => _proxy.GetPresentations("8", token));
            await Assert.ThrowsAsync<EasyAccessAPIException>(() => _proxy.GetStorageInformation("not-a-token"));
        }

        [Fact]
        public async Task MapsOfAProjectAndTheirTileAddress()
        {
            var token = await SignIn();
            using (var mapService = new MapServiceStub(_service))
            {
                var mapId = mapService.AddMap(7, "Seabed");
                var maps = new QuadriMapServiceAPIProxy(mapService.BaseAddress.AbsoluteUri);

                Assert.Equal("maps", (await maps.GetStorageInformation(token)).ContainerName);
                var map = Assert.Single(await maps.GetMaps("7", token));
                Assert.Equal("Seabed", map.Name);
                Assert.Equal($"{mapService.BaseAddress}api/projects/7/maps/{mapId}/tms", maps.GetTmsUrl(map));
                Assert.Null(await maps.GetMaps("8", token));
            }
        }

        [Fact]
        public void UserFormMessagesComeFromTheResources()
        {
            var user = new ZALNOVIOUserDTO { LastName = "Smith", Email = "alice@example.test", EmailConfirm = "alice@example.org", Password = "abc", ConfirmPassword = "abc" };
            var results = new System.Collections.Generic.List<ValidationResult>();

            Assert.False(Validator.TryValidateObject(user, new ValidationContext(user), results, true));
            Assert.Equal(new[] { "Enter your first name.", "The email addresses do not match.", "The password must be 6 to 100 characters long." },
                results.Select(r => r.ErrorMessage).OrderBy(m => m));
        }
    }
}
