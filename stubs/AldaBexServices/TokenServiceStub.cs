// Stand-in for the identity token service (a remote web service): the user accounts, the client
// sessions of signed-in users, and "/token", which answers the password grant (user name and
// password), the session grant (?clientSessionId=) and the id-token grant (?idToken=, an id token
// it issued) with bearer and id tokens it makes and remembers.
// The other AldaBex stand-ins build on it for their users and tokens.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class TokenServiceStub : StubHttpServer
    {
        private readonly ConcurrentDictionary<string, Account> _accounts = new ConcurrentDictionary<string, Account>();
        private readonly ConcurrentDictionary<string, Account> _sessions = new ConcurrentDictionary<string, Account>();
        private readonly ConcurrentDictionary<string, Account> _tokens = new ConcurrentDictionary<string, Account>();
        private readonly ConcurrentDictionary<string, Account> _idTokens = new ConcurrentDictionary<string, Account>();
        private int _lastId;

        public class Account
        {
            public string Id, LoginName, Password, FirstName, LastName, Email;
        }

        public Account AddUser(string loginName, string password, string firstName, string lastName, string email)
        {
            var account = new Account
            {
                Id = Interlocked.Increment(ref _lastId).ToString(),
                LoginName = loginName, Password = password, FirstName = firstName, LastName = lastName, Email = email
            };
            return _accounts[loginName] = account;
        }

        public Account FindLogin(string loginName) =>
            _accounts.TryGetValue(loginName ?? "", out var account) ? account : null;

        /// <summary>The user of a login name and password, else null.</summary>
        public Account SignIn(string loginName, string password)
        {
            var account = FindLogin(loginName);
            return account != null && account.Password == password ? account : null;
        }

        public Account FindUser(string id)
        {
            foreach (var account in _accounts.Values)
            {
                if (account.Id == id)
                {
                    return account;
                }
            }
            return null;
        }

        /// <summary>A new client session of a user, as the sign-in server opens one.</summary>
        public string OpenSession(Account account)
        {
            var session = Guid.NewGuid().ToString();
            _sessions[session] = account;
            return session;
        }

        public bool CloseSession(string session) => _sessions.TryRemove(session ?? "", out _);

        public Account SessionUser(string session) => _sessions.TryGetValue(session ?? "", out var account) ? account : null;

        /// <summary>The user a bearer token was issued to, else null.</summary>
        public Account UserOf(string token) => _tokens.TryGetValue(token ?? "", out var account) ? account : null;

        /// <summary>The user an id token was issued to, else null.</summary>
        public Account UserOfIdToken(string idToken) => _idTokens.TryGetValue(idToken ?? "", out var account) ? account : null;

        /// <summary>A new bearer token and id token of a user, as "/token" answers them.</summary>
        public JObject Issue(Account account)
        {
            var token = Guid.NewGuid().ToString("N");
            var idToken = Guid.NewGuid().ToString("N");
            _tokens[token] = account;
            _idTokens[idToken] = account;
            return new JObject { ["access_token"] = token, ["id_token"] = idToken, ["token_type"] = "bearer", ["expires_in"] = 3600 };
        }

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            if (request.Path != "token" || request.Method != "POST")
            {
                Json(response, 404, "{\"error\":\"not_found\"}");
                return;
            }
            var form = request.Form;
            var session = request.Query["clientSessionId"];
            var idToken = request.Query["idToken"];
            var account = form["grant_type"] != "password" ? null
                : !string.IsNullOrEmpty(session) ? SessionUser(session)
                : !string.IsNullOrEmpty(idToken) ? UserOfIdToken(idToken) : SignIn(form["username"], form["password"]);
            if (account == null)
            {
                Json(response, 400, "{\"error\":\"invalid_grant\"}");
                return;
            }
            Json(response, 200, Issue(account).ToString());
        }
    }
}
