using System;
using System.IO;
using Brimeto.Auth;
using Microsoft.Win32;
using Stubs;
using Tekla.Account.Identity;

namespace Tests.BrimetoAuth
{
    /// <summary>
    /// The sign-in service and the account API stand-ins, joined (the API accepts the access tokens
    /// of sign-ins) and set in the process-wide settings; an AuthManager configuration of its own.
    /// </summary>
    public sealed class AccountServices : IDisposable
    {
        public TeklaIdentityServiceStub Identity { get; } = new TeklaIdentityServiceStub();
        public TeklaAccountApiStub Api { get; } = new TeklaAccountApiStub();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string _registryLocation = @"Software\Brimeto\Tests\" + Guid.NewGuid().ToString("N");

        public AccountServices()
        {
            Identity.AccessTokens = user => Api.IssueAccessToken(user.Id, user.Email, user.Name, user.Surname);
            Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_API_URL", Api.BaseAddress.AbsoluteUri);
            Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_IDENTITY_URL", Identity.BaseAddress.AbsoluteUri);
        }

        public AuthManagerConfiguration Configuration =>
            new AuthManagerConfiguration(Path.Combine(_folder, "cache.db"), Registry.CurrentUser, _registryLocation);

        public string Registered(string name) => Registry.CurrentUser.OpenSubKey(_registryLocation)?.GetValue(name) as string;

        public void Dispose()
        {
            Session.Current = null;
            Api.Dispose();
            Identity.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(_registryLocation, false);
        }
    }
}
