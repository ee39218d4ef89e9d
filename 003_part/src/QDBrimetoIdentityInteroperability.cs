using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Auth;
using Microsoft.Win32;
using QDBrimetoIdentity.Models;

namespace BrimetoIdentityInteroperability
{
    /// <summary>
    /// The application's one licence client, shared by the host's entry points (Module1).
    /// </summary>
    public static class QDBrimetoIdentityInteroperability
    {
        public static bool initialized;
        public static QDBrimetoIdentityClient qdBrimetoIdentity;

        /// <summary>The browser opens the sign-in and sign-out pages; null takes the system's default browser.</summary>
        public static void Init(Func<string, Task<int>> openSignInUrl, Func<string, Task<int>> openSignOutUrl)
        {
            qdBrimetoIdentity = new QDBrimetoIdentityClient(openSignInUrl, openSignOutUrl);
            initialized = true;
        }

        public static void Cleanup()
        {
            qdBrimetoIdentity.Dispose();
            qdBrimetoIdentity = null;
            initialized = false;
        }
    }

    /// <summary>
    /// The application's licence check over AuthManager: resumes the saved session or signs in when
    /// there is none, then asks for the application's licence.
    /// </summary>
    public sealed class QDBrimetoIdentityClient : IDisposable
    {
        private const string LicenseAction = "QDBrimeto";
        private static readonly TimeSpan CacheDuration = TimeSpan.FromMinutes(5);
        private readonly AuthManager authManager;
        private AuthenticationToken token;

        public QDBrimetoIdentityClient(Func<string, Task<int>> openSignInUrl, Func<string, Task<int>> openSignOutUrl)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Brimeto", "QDBrimetoIdentity");
            authManager = new AuthManager(new AuthManagerConfiguration(Path.Combine(folder, "cache.db"), Registry.CurrentUser, @"Software\Brimeto\QDBrimetoIdentity"))
            {
                OpenSignInUrlAction = openSignInUrl,
                OpenSignOutUrlAction = openSignOutUrl
            };
        }

        public async Task<LicenseResult> CheckLicenseAsync(CancellationToken cancellationToken)
        {
            var result = new LicenseResult();
            if (token == null || !token.IsValidFor(TimeSpan.Zero))
            {
                var signIn = await authManager.Authentication.RefreshTokenAsync(cancellationToken).ConfigureAwait(false);
                if (signIn.Result != AuthenticationResult.SUCCESS)
                {
                    signIn = await authManager.Authentication.RequestTokenAsync(cancellationToken).ConfigureAwait(false);
                }

                if (signIn.Result != AuthenticationResult.SUCCESS)
                {
                    result.Errors.Add("Sign-in failed: " + signIn.ResponseText);
                    return result;
                }

                token = signIn.Token;
            }

            var licence = await authManager.Authorization.RequestAuthorizationAsync(token, CacheDuration, LicenseAction, cancellationToken: cancellationToken).ConfigureAwait(false);
            result.Success = licence.Token != null;
            if (!result.Success)
            {
                result.Errors.Add($"No licence: {licence.Result} ({licence.ResponseText})");
            }

            return result;
        }

        public async Task<OperationResult> LogoutAsync(CancellationToken cancellationToken)
        {
            var success = await authManager.Authentication.LogoutAsync(cancellationToken).ConfigureAwait(false);
            if (success)
            {
                token = null;
            }

            return new OperationResult { Success = success, ErrorMessage = success ? null : "Sign-out failed" };
        }

        /// <summary>How often the host checks the licence again (its timer ping).</summary>
        public int GetCacheDurationSeconds() => (int)CacheDuration.TotalSeconds;

        public void Dispose() => authManager.Dispose();
    }
}
