// Stand-in for the licensing web API (a remote licence server): serves the product versions it is
// given with their feature flags, signs in the users it knows (accounts/login), registers new users
// (users/) and, being a licence server that refuses, lists no licences for anybody.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class LicensingApiStub : StubHttpServer
    {
        private readonly ConcurrentDictionary<string, JObject> _productVersions = new ConcurrentDictionary<string, JObject>();
        // e-mail -> password
        private readonly ConcurrentDictionary<string, string> _users = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // access token -> e-mail
        private readonly ConcurrentDictionary<string, string> _tokens = new ConcurrentDictionary<string, string>();

        /// <summary>The API's versioned root, as the activator's setting takes it.</summary>
        public Uri ApiUri => new Uri(BaseAddress, "v3/");

        public void AddProductVersion(string id, string productId, string displayName, params (string Name, bool Enabled, string Data)[] featureFlags) =>
            _productVersions[id] = JObject.FromObject(new
            {
                id,
                productId,
                displayName,
                featureFlags = featureFlags.Select(f => new { name = f.Name, enabled = f.Enabled, data = f.Data }),
            });

        public void AddUser(string email, string password) => _users[email] = password;

        public bool HasUser(string email) => _users.ContainsKey(email);

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            string path = request.Path.StartsWith("v3/") ? request.Path.Substring(3) : null;
            if (path == "accounts/login" && request.Method == "POST")
            {
                var login = JObject.Parse(request.Body);
                string email = (string)login.GetValue("email", StringComparison.OrdinalIgnoreCase);
                if (email != null && _users.TryGetValue(email, out var password) &&
                    password == (string)login.GetValue("password", StringComparison.OrdinalIgnoreCase))
                {
                    var token = Guid.NewGuid().ToString("N");
                    _tokens[token] = email;
                    Json(response, 200, JsonConvert.SerializeObject(new { accessToken = token }));
                    return;
                }
                Json(response, 401, "{\"message\":\"Invalid email or password.\"}");
                return;
            }
            if (string.IsNullOrEmpty(request.BearerToken))
            {
                Json(response, 401, "{\"message\":\"Missing access token.\"}");
            }
            else if (path == "me/licenses" && request.Method == "GET")
            {
                if (_tokens.ContainsKey(request.BearerToken))
                    Json(response, 200, "[]");
                else
                    Json(response, 401, "{\"message\":\"Invalid access token.\"}");
            }
            else if (path == "users" && request.Method == "POST")
            {
                var user = JObject.Parse(request.Body);
                string email = (string)user.GetValue("email", StringComparison.OrdinalIgnoreCase);
                string password = (string)user.GetValue("password", StringComparison.OrdinalIgnoreCase);
                if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                    Json(response, 400, "{\"message\":\"Email and password are required.\"}");
                else if (!_users.TryAdd(email, password))
                    Json(response, 409, "{\"message\":\"A user with this email already exists.\"}");
                else
                    Json(response, 201, JsonConvert.SerializeObject(new { id = Guid.NewGuid().ToString(), email }));
            }
            else if (path != null && path.StartsWith("product-versions/") && request.Method == "GET" &&
                     _productVersions.TryGetValue(path.Substring("product-versions/".Length), out var version))
            {
                Json(response, 200, version.ToString());
            }
            else
            {
                Json(response, 404, "{\"message\":\"Not found.\"}");
            }
        }
    }
}
