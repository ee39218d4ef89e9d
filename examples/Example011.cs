using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Stubs;
using Tekla.Account.Client;

namespace Examples
{
    /// <summary>011_TeklaAccountClient: check a feature and read the profile against the stand-in account API.</summary>
    internal static class Example011
    {
        public static async Task Run()
        {
            using (var api = new TeklaAccountApiStub())
            {
                Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_API_URL", api.BaseAddress.AbsoluteUri);
                var accessToken = api.IssueAccessToken("alice", "alice@example.com");
                var cache = Path.Combine(Path.GetTempPath(), "example011-cache.db");
                using (var client = new TeklaAccountClient("prod", cache, new TeklaAccountClientOptions { MaxRetries = 0 }))
                {
                    Console.WriteLine("service healthy:  " + await client.GetServiceHealthAsync(CancellationToken.None));
                    foreach (var feature in await client.CheckFeaturesAsync(accessToken, new[] { "modeling" }))
                    {
                        Console.WriteLine($"feature {feature.Key}: {feature.Value}");
                    }
                    try
                    {
                        await client.ConsumeFeatureAsync(accessToken, "modeling");
                    }
                    catch (TeklaAccountClientException ex)
                    {
                        Console.WriteLine("consume refused:  " + ex.ErrorCode);
                    }
                    var profile = await client.GetProfileAsync(accessToken);
                    Console.WriteLine("profile:          " + profile.GetClaim("result").Value);
                    Console.WriteLine("profile link:     " + await client.GetProfileLinkAsync(accessToken));
                    Console.WriteLine("clock skew:       " + client.CurrentClockSkew);
                }
            }
        }
    }
}
