// Stand-in for the presentations and projects web service (a remote server): its own "/token",
// storage information, the presentations of each project (create, read, update, delete), image
// thumbnails, projects, the current user and project access, all for the bearer tokens it issued.
// It cannot scale images: the "thumbnail" is the uploaded image itself, as a data URL.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class EasyAccessServiceStub : TokenServiceStub
    {
        private readonly ConcurrentDictionary<long, (string Name, string[] Members)> _projects =
            new ConcurrentDictionary<long, (string, string[])>();
        // project id -> presentation id -> presentation
        private readonly ConcurrentDictionary<long, ConcurrentDictionary<long, JObject>> _presentations =
            new ConcurrentDictionary<long, ConcurrentDictionary<long, JObject>>();
        private long _lastPresentationId;

        /// <summary>The storage account the service hands out, with a key made at start.</summary>
        public string StorageAccount { get; } = "presentations";
        public string StorageKey { get; } = NewKey();

        internal static string NewKey()
        {
            var key = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(key);
            }
            return Convert.ToBase64String(key);
        }

        /// <summary>A project that the users with these login names may use.</summary>
        public void AddProject(long id, string name, params string[] members) => _projects[id] = (name, members);

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            if (request.Path == "token")
            {
                base.Handle(request, response);
                return;
            }
            var user = UserOf(request.BearerToken);
            if (user == null)
            {
                Json(response, 401, "\"Sign in first\"");
                return;
            }
            var path = request.Path.Split('/');
            switch (request.Path)
            {
                case "api/presentations/storageinformation":
                case "api/presentations/trimbimstorageinformation":
                    Json(response, 200, new JObject
                    {
                        ["StorageKey"] = StorageKey,
                        ["AccountName"] = StorageAccount,
                        ["ContainerName"] = path[2] == "storageinformation" ? "presentations" : "trimbim"
                    }.ToString());
                    return;
                case "api/images/thumbnail" when request.Method == "POST":
                    Thumbnail(request, response);
                    return;
                case "user":
                    Json(response, 200, new JObject
                    {
                        ["UserID"] = user.Id, ["LoginName"] = user.LoginName, ["FirstName"] = user.FirstName,
                        ["LastName"] = user.LastName, ["Email"] = user.Email
                    }.ToString());
                    return;
            }
            if (path.Length == 4 && path[0] == "user" && path[1] == "project" && path[3] == "access")
            {
                Json(response, 200, HasAccess(long.Parse(path[2]), user) ? "true" : "false");
            }
            else if (path.Length == 2 && path[0] == "projects" && long.TryParse(path[1], out var projectId))
            {
                if (!_projects.TryGetValue(projectId, out var project))
                {
                    Json(response, 404, $"\"No project {projectId}\"");
                }
                else if (!HasAccess(projectId, user))
                {
                    Json(response, 403, $"\"No access to project {projectId}\"");
                }
                else
                {
                    Json(response, 200, new JObject { ["Id"] = projectId.ToString(), ["Name"] = project.Name }.ToString());
                }
            }
            else if (path.Length >= 4 && path[0] == "api" && path[1] == "projects" && path[3] == "presentations")
            {
                var id = long.Parse(path[2]);
                if (!HasAccess(id, user))
                {
                    Json(response, 403, $"\"No access to project {id}\"");
                    return;
                }
                Presentations(request, response, _presentations.GetOrAdd(id, _ => new ConcurrentDictionary<long, JObject>()),
                    path.Length > 4 ? long.Parse(path[4]) : (long?)null);
            }
            else
            {
                Json(response, 404, "\"Not found\"");
            }
        }

        private bool HasAccess(long projectId, Account user) =>
            _projects.TryGetValue(projectId, out var project) && project.Members.Contains(user.LoginName);

        private void Presentations(Request request, HttpListenerResponse response, ConcurrentDictionary<long, JObject> presentations, long? id)
        {
            switch (request.Method)
            {
                case "GET" when id == null:
                    Json(response, 200, new JArray(presentations.OrderBy(p => p.Key).Select(p => p.Value)).ToString());
                    return;
                case "POST" when id == null:
                    var created = JObject.Parse(request.Body);
                    created["Id"] = Interlocked.Increment(ref _lastPresentationId);
                    presentations[(long)created["Id"]] = created;
                    Json(response, 201, created.ToString());
                    return;
            }
            if (id == null || !presentations.ContainsKey(id.Value))
            {
                Json(response, 404, $"\"No presentation {id}\"");
                return;
            }
            switch (request.Method)
            {
                case "GET":
                    Json(response, 200, presentations[id.Value].ToString());
                    break;
                case "PUT":
                    var updated = JObject.Parse(request.Body);
                    updated["Id"] = id.Value;
                    presentations[id.Value] = updated;
                    Json(response, 200, updated.ToString());
                    break;
                case "DELETE":
                    presentations.TryRemove(id.Value, out _);
                    Write(response, 204, "text/plain", "");
                    break;
                default:
                    Json(response, 405, "\"Method not allowed\"");
                    break;
            }
        }

        private static void Thumbnail(Request request, HttpListenerResponse response)
        {
            var content = new ByteArrayContent(request.BodyBytes);
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(request.Headers["Content-Type"]);
            var parts = content.ReadAsMultipartAsync().GetAwaiter().GetResult().Contents;
            var image = parts.FirstOrDefault(p => p.Headers.ContentDisposition?.Name?.Trim('"') == "image");
            if (image == null)
            {
                Json(response, 400, "\"No image\"");
                return;
            }
            var bytes = image.ReadAsByteArrayAsync().GetAwaiter().GetResult();
            Json(response, 200, JsonConvert.SerializeObject($"data:{image.Headers.ContentType};base64,{Convert.ToBase64String(bytes)}"));
        }
    }
}
