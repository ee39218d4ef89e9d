using System;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Sign in TeklaAccountIdentity API request.
    /// </summary>
    public sealed class SignInRequest : TeklaAccountIdentityRequest, ILocaleParameter, IOpenUrlActionParameter, IAutomatedTestingParameter
    {
        /// <inheritdoc />
        public string Locale { get; set; }

        /// <inheritdoc />
        public bool FromAutomatedTest { get; set; }

        /// <inheritdoc />
        public Func<string, Task<int>> OpenUrlAction { get; set; } = TeklaAccountIdentityClient.OpenUrlInDefaultBrowser;
    }
}
