using System;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Sign out TeklaAccountIdentity API request.
    /// </summary>
    public sealed class SignOutRequest : TeklaAccountIdentityRequest, ILocaleParameter, ISessionIdParameter, IOpenUrlActionParameter
    {
        /// <inheritdoc />
        public string SessionId { get; set; }

        /// <inheritdoc />
        public string Locale { get; set; }

        /// <inheritdoc />
        public Func<string, Task<int>> OpenUrlAction { get; set; } = TeklaAccountIdentityClient.OpenUrlInDefaultBrowser;
    }
}
