using System;
using System.Threading.Tasks;
using Stubs;
using Tekla.Account.Identity;

namespace Examples
{
    /// <summary>008_TeklaAccountIdentity: sign in through the browser, resume the saved session, sign out.</summary>
    internal static class Example008
    {
        public static async Task Run()
        {
            using (var service = new TeklaIdentityServiceStub())
            {
                var client = new TeklaAccountIdentityClient();
                Session.Current = await client.SignInAsync(new SignInRequest
                {
                    IdentityConfiguration = service.Configuration,
                    OpenUrlAction = TeklaIdentityServiceStub.OpenUrl
                });
                Console.WriteLine("signed in:  " + Session.Current.UserIdentity.Name + " " + Session.Current.UserIdentity.Surname);

                Session.Current = await client.ResumeAsync(new ResumeRequest
                {
                    IdentityConfiguration = service.Configuration,
                    SessionId = Session.Current.Id,
                    ForceRefresh = true
                });
                Console.WriteLine("resumed:    " + Session.Current.UserIdentity.Email + ", expires " + Session.Current.Expires.ToString("u"));

                await client.SignOutAsync(new SignOutRequest
                {
                    IdentityConfiguration = service.Configuration,
                    SessionId = Session.Current.Id,
                    OpenUrlAction = TeklaIdentityServiceStub.OpenUrl
                });
                Session.Current = null;
                Console.WriteLine("signed out; saved session: " + (Session.Current == null ? "none" : "still there"));
            }
        }
    }
}
