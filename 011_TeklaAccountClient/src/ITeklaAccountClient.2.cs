using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Older public API with positional parameters; it has no licence id, source or mode options.
    /// </summary>
    public interface ITeklaAccountClient : IDisposable
    {
        string PublicKey { get; }

        string Signature { get; }

        Task<JsonWebToken> GetProfileAsync(string accessToken, CancellationToken cancellationToken = default);

        Task<Uri> GetProfileLinkAsync(string accessToken, CancellationToken cancellationToken = default);

        Task<IDictionary<string, string>> CheckFeaturesAsync(string accessToken, IList<string> features, CancellationToken cancellationToken = default);

        Task<JsonWebToken> ConsumeFeatureAsync(string accessToken, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default);

        Task<JsonWebToken> ExtendLeaseAsync(string accessToken, string leaseId, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the feature as well as the lease id.
        /// </summary>
        Task<bool> ReleaseLeaseAsync(string accessToken, string leaseId, string feature, CancellationToken cancellationToken = default);

        void DeleteCache();
    }
}
