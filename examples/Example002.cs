using System;
using System.IO;
using System.Threading.Tasks;
using Brimeto.Auth;
using Microsoft.Win32;
using Stubs;
using Tekla.Account.Identity;

namespace Examples
{
    /// <summary>002_BrimetoAuth: sign in, ask for a licence (refused), read the profile, sign out.</summary>
    internal static class Example002
    {
        public static async Task Run()
        {
            using (var identity = new TeklaIdentityServiceStub())
            using (var api = new TeklaAccountApiStub())
            {
                // The account API accepts the access tokens that the sign-in service issues.
                identity.AccessTokens = user => api.IssueAccessToken(user.Id, user.Email, user.Name, user.Surname);
                Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_IDENTITY_URL", identity.BaseAddress.AbsoluteUri);
                Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_API_URL", api.BaseAddress.AbsoluteUri);
                var cache = Path.Combine(Path.GetTempPath(), "example002", "cache.db");
                using (var auth = new AuthManager(new AuthManagerConfiguration(cache, Registry.CurrentUser, @"Software\Brimeto\Example002"))
                {
                    OpenSignInUrlAction = TeklaIdentityServiceStub.OpenUrl,
                    OpenSignOutUrlAction = TeklaIdentityServiceStub.OpenUrl
                })
                {
                    var signIn = await auth.Authentication.RequestTokenAsync();
                    Console.WriteLine("sign-in:  " + signIn.Result + ", " + signIn.Token);
                    var licence = await auth.Authorization.RequestAuthorizationAsync(signIn.Token, TimeSpan.FromHours(1), "modeling");
                    Console.WriteLine("licence:  " + licence.Result + " (" + licence.ResponseText + ")");
                    var profile = await auth.Profile.GetProfileAsync(signIn.Token);
                    Console.WriteLine("profile:  " + profile.Result + ", " + profile.Fields["DisplayName"] + " <" + profile.Fields["EmailAddress"] + ">");
                    Console.WriteLine("health:   " + (await auth.GetServiceHealthAsync()).Result);
                    Console.WriteLine("sign-out: " + await auth.Authentication.LogoutAsync());
                }
            }
        }
    }
}
