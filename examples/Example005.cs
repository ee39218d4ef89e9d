using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimeto.ID;
using Brimeto.ID.Desktop;
using Stubs;

namespace Examples
{
    /// <summary>005_BrimetoIDDesktop: sign in through the (stand-in) browser, read the user's name, sign out.</summary>
    internal static class Example005
    {
        public static async Task Run()
        {
            using (var provider = new OpenIdProviderStub())
            {
                provider.RegisterClient("desktop-app", null);
                provider.SignIn("alice", new Dictionary<string, object> { ["given_name"] = "Alice", ["family_name"] = "Liddell" });
                var endpoints = new OpenIdEndpointProvider(provider.ConfigurationEndpoint);

                using (var authenticator = new LocalhostAuthenticator(endpoints, "desktop-app", new[] { "openid", "profile" }, null, browser: new BrowserStub()))
                {
                    Console.WriteLine("signed in:  " + await authenticator.Login());
                    var user = await authenticator.GetUserInfo();
                    Console.WriteLine("user:       " + user.GivenName + " " + user.FamilyName + " (" + user.Id + ")");
                    var token = await authenticator.TokenProvider.RetrieveTokenAsync();
                    Console.WriteLine("token until " + token.Expiry.ToString("u"));
                    Console.WriteLine("signed out: " + await authenticator.Logout(singleSignOut: true));
                }
            }
        }
    }
}
