using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Brimeto.ID.Desktop
{
    internal interface IListener: IDisposable
    {
        /// <summary>
        /// The IP Address of the LocalhostListener
        /// </summary>
        string Address { get; set; }
        /// <summary>
        /// The port the LocalhostListener is running on
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Start the LocalhostListener.
        /// </summary>
        /// <param name="port"></param>
        /// <returns>True if the LocalhostListener was successfully started</returns>
        bool Start(int port = LocalhostListener.ANY_PORT);

        /// <summary>
        /// Setting a callback first invokes the previous one with success false.
        /// </summary>
        Task SetCallbackFunction(LocalhostListener.CallbackFunction callback);
    }

    /// <summary>
    /// Derived from IdentityModel.OidcClient.Browser.LoopbackHttpListener
    /// 
    /// Represents a temporary listener that listens for HTTP connections on the local machine.
    /// </summary>
    /// <remarks>
    /// The intent is to listen for a short period of time for an HTTP request from a browser, i.e.
    /// a callback for OAuth authorization.
    /// </remarks>
    internal class LocalhostListener : IListener
    {
        public const string LOOPBACK_ADDRESS = "127.0.0.1";
        /// <summary>
        /// 0 requests a scan of the dynamic port range rather than one fixed port.
        /// </summary>
        public const int ANY_PORT = 0;
        private HttpListener _listener = null;

        private bool _disposed;

        public delegate Task CallbackFunction(bool success, System.Collections.Specialized.NameValueCollection queryString);

        public LocalhostListener(string address = LOOPBACK_ADDRESS)
        {
            this.Address = address;
        }

        public string Address { get; set; }

        public int Port { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool Start(int port = LocalhostListener.ANY_PORT)
        {
            // For port 0, up to 16384 ports are tried in order, from 49152 to 65535. A fixed port
            // is tried alone.
            var startPort = port == LocalhostListener.ANY_PORT ? 49152 : port;
            var endPort = port == LocalhostListener.ANY_PORT ? 65535 : port;

            for (int currentPort = startPort; currentPort <= endPort; currentPort++)
            {
                // The first port that binds wins. Accepting requests starts only on a running
                // listener.
                if (TryOpenPort(currentPort, out _listener))
                {
                    // Only BeginGetContext if a _listener was successfully created
                    _listener.BeginGetContext(OnHttpListenerGetContext, _listener);
                    this.Port = currentPort;
                    return true;
                }
            }

            // Couldn't open any of the random ports
            return false;
        }

        /// <summary>
        /// The replaced callback is told false with a null query string, so a pending Login or
        /// Logout waiter completes. Callbacks must not read the query string when success is false.
        /// </summary>
        public async Task SetCallbackFunction(CallbackFunction callback)
        {
            CallbackFunction cb = _callback;
            _callback = null;
            if (cb != null)
                await cb(false, null);

            // The slot was just cleared, so this assigns rather than adds.
            this._callback += callback;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            _callback = null;

            if (disposing)
            {
                if (_listener != null)
                {
                    _listener.Stop();
                    _listener = null;
                }
            }

            _disposed = true;
        }

        // We can only have a single handler
        private event CallbackFunction _callback;

        /// <summary>
        /// Failure is reported as false so Start can move on to the next port.
        /// </summary>
        private bool TryOpenPort(int port, out HttpListener listener)
        {
            try
            {
                // can only listen on hosts in the http.sys ACL
                // - http://*:port/
                // - http://+:port
                // - http://localhost:port/
                // - http://127.0.0.1:port/
                listener = new HttpListener();
                // HttpListener prefixes must end with '/'.
                listener.Prefixes.Add($@"http://{this.Address}:{port}/");
                listener.Start();
                return true;
            }
            catch (Exception)
            {
                listener = null;
                return false;
            }
        }

        [ExcludeFromCodeCoverage]
        private void OnHttpListenerGetContext(IAsyncResult result)
        {
            HttpListenerContext ctx;
            try
            {
                HttpListener listener = (HttpListener)result.AsyncState;
                // The listener is re-armed before responding, so the next request is still
                // accepted.
                ctx = listener.EndGetContext(result);

                // Recursive call to continue listening for the next response
                listener.BeginGetContext(OnHttpListenerGetContext, listener);

                // Send an HTML response to close the browser window.
                using (StreamWriter wtr = new StreamWriter(ctx.Response.OutputStream))
                {
                    // The page tries to close its own window and otherwise asks the user to do so.
                    wtr.Write($@"
                        <html>
                            <head>
                                <script>window.close()</script>
                            </head>
                            <body>
                                <p>You may now close this window</p>
                            </body>
                        </html>");
                }

                // Send callback
                Task.Run(async () =>
                {
                    // The callback is taken and cleared before invoking, so each callback runs at
                    // most once. Later requests find none.
                    CallbackFunction cb = _callback;
                    _callback = null;
                    if (cb != null)
                        await cb(true, ctx.Request.QueryString);
                }).Wait();
            }
            catch
            {
            }
        }
    }
}
