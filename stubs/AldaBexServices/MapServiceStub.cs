// Stand-in for the map web service (a remote server): storage information and the maps of each
// project it holds (404 for a project it does not know), for bearer tokens that the given token
// service issued.
using System.Collections.Concurrent;
using System.Net;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class MapServiceStub : StubHttpServer
    {
        private readonly TokenServiceStub _tokens;
        private readonly ConcurrentDictionary<long, ConcurrentQueue<JObject>> _maps = new ConcurrentDictionary<long, ConcurrentQueue<JObject>>();
        private long _lastMapId;

        public MapServiceStub(TokenServiceStub tokens) => _tokens = tokens;

        public string StorageAccount { get; } = "maps";
        public string StorageKey { get; } = EasyAccessServiceStub.NewKey();

        /// <summary>Adds a map to a project, making the project known; returns the map's id.</summary>
        public long AddMap(long projectId, string name)
        {
            var id = Interlocked.Increment(ref _lastMapId);
            _maps.GetOrAdd(projectId, _ => new ConcurrentQueue<JObject>())
                .Enqueue(new JObject { ["Id"] = id, ["ProjectId"] = projectId, ["Name"] = name });
            return id;
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            var path = request.Path.Split('/');
            if (_tokens.UserOf(request.BearerToken) == null)
            {
                Json(response, 401, "\"Sign in first\"");
            }
            else if (request.Path == "api/maps/storageinformation")
            {
                Json(response, 200, new JObject
                {
                    ["StorageKey"] = StorageKey, ["AccountName"] = StorageAccount, ["ContainerName"] = "maps"
                }.ToString());
            }
            else if (path.Length == 4 && path[0] == "api" && path[1] == "projects" && path[3] == "maps" &&
                long.TryParse(path[2], out var projectId) && _maps.TryGetValue(projectId, out var maps))
            {
                Json(response, 200, new JArray(maps.ToArray()).ToString());
            }
            else
            {
                Json(response, 404, "\"Not found\"");
            }
        }
    }
}
