using System;
using System.Threading.Tasks;
using Brimeto.ID;
using Stubs;

namespace Examples
{
    /// <summary>001_BrimetoID: discovery, key set and token exchange against the stand-in provider.</summary>
    internal static class Example001
    {
        public static async Task Run()
        {
            using (var provider = new OpenIdProviderStub())
            {
                provider.RegisterClient("example-service", "example-secret");
                var endpoints = new OpenIdEndpointProvider(provider.ConfigurationEndpoint);
                Console.WriteLine("token endpoint:      " + await endpoints.RetrieveTokenEndpoint());
                Console.WriteLine("revocation endpoint: " + await endpoints.RetrieveTokenRevocationEndpoint());
                Console.WriteLine("key set endpoint:    " + await endpoints.RetrieveJSONWebKeySetEndpoint());

                var keys = await new OpenIdKeySetProvider(endpoints).RetrieveKeySet();
                Console.WriteLine("key ids:             " + string.Join(", ", keys.Keys));

                var userToken = provider.IssueAccessToken("alice", "desktop-app");
                var exchange = new OnBehalfGrantTokenProvider(endpoints, "example-service", "example-secret", userToken);
                var token = await exchange.RetrieveTokenAsync();
                Console.WriteLine("exchanged token expires at " + token.Expiry.ToString("u"));
            }
        }
    }
}
