// Stand-in support: the small HTTP server on 127.0.0.1 that every stand-in web service in stubs/
// is built on (the real services are remote servers that can't be had here).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace Stubs
{
    public abstract class StubHttpServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>The address the server answers on, ending in a slash.</summary>
        public Uri BaseAddress { get; }

        protected StubHttpServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseAddress = new Uri($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add(BaseAddress.AbsoluteUri);
            _listener.Start();
            Task.Run(Listen);
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                Handle(new Request(context.Request), context.Response);
            }
            catch (Exception ex)
            {
                try { Write(context.Response, 500, "text/plain", ex.ToString()); } catch (Exception) { }
            }
        }

        /// <summary>Answers one request; the path has no leading slash and no query.</summary>
        protected abstract void Handle(Request request, HttpListenerResponse response);

        protected static void Write(HttpListenerResponse response, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body ?? "");
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        protected static void Json(HttpListenerResponse response, int status, string json) =>
            Write(response, status, "application/json", json);

        protected static void Redirect(HttpListenerResponse response, string location)
        {
            response.StatusCode = 302;
            response.RedirectLocation = location;
            response.Close();
        }

        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }

        public sealed class Request
        {
            public Request(HttpListenerRequest request)
            {
                Method = request.HttpMethod;
                Path = request.Url.AbsolutePath.Trim('/');
                Query = HttpUtility.ParseQueryString(request.Url.Query);
                Headers = request.Headers;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    BodyBytes = memory.ToArray();
                }
                Body = Encoding.UTF8.GetString(BodyBytes);
            }

            public string Method { get; }
            public string Path { get; }
            public NameValueCollection Query { get; }
            public NameValueCollection Headers { get; }
            public string Body { get; }
            public byte[] BodyBytes { get; }

            /// <summary>The body read as an HTML form.</summary>
            public NameValueCollection Form => HttpUtility.ParseQueryString(Body);

            /// <summary>The user name and password of a Basic authorization header, or nulls.</summary>
            public (string User, string Password) BasicCredentials
            {
                get
                {
                    var header = Headers["Authorization"];
                    if (header == null || !header.StartsWith("Basic ", StringComparison.Ordinal))
                    {
                        return (null, null);
                    }
                    var text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
                    var colon = text.IndexOf(':');
                    return colon < 0 ? (text, null) : (text.Substring(0, colon), text.Substring(colon + 1));
                }
            }

            /// <summary>The token of a Bearer authorization header, or null.</summary>
            public string BearerToken
            {
                get
                {
                    var header = Headers["Authorization"];
                    return header != null && header.StartsWith("Bearer ", StringComparison.Ordinal) ? header.Substring(7) : null;
                }
            }
        }
    }
}
