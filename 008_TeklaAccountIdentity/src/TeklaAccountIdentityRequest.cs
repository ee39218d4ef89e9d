using System.Threading;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// TeklaAccountIdentity API base request.
    /// </summary>
    public abstract class TeklaAccountIdentityRequest
    {
        /// <summary>
        /// Gets or sets the identity configuration.
        /// </summary>
        public IdentityConfiguration IdentityConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the opt in flags.
        /// </summary>
        public string OptInFlags { get; set; }

        /// <summary>
        /// Gets or sets the cancellation token.
        /// </summary>
        public CancellationToken CancellationToken { get; set; } = CancellationToken.None;
    }
}
