// Stand-in for the desktop web browser (a host program): opens the address as a browser would,
// following the identity provider's redirects back to the program's 127.0.0.1 listener. Compiled
// into the tests and the examples, which hand it to LocalhostAuthenticator in place of the real one.
using System;
using System.Net.Http;
using Brimeto.ID.Desktop;

namespace Stubs
{
    internal class BrowserStub : IBrowser
    {
        public void Launch(Uri url, BrowserPreferences preferences)
        {
            using (var client = new HttpClient())
            {
                client.GetAsync(url).GetAwaiter().GetResult().Dispose();
            }
        }
    }
}
