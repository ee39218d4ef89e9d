using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Client.Models;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Tekla Account client: the request-object API that adds licence lists, bulk release, health
    /// and clock skew checks.
    /// </summary>
    public interface ITeklaAccountClient2 : IDisposable
    {
        string PublicKey { get; }

        /// <summary>
        /// Gets the device public key signature.
        /// </summary>
        string Signature { get; }

        /// <summary>
        /// Gets the time span difference between client and service.
        /// </summary>
        TimeSpan CurrentClockSkew { get; }

        Task<JsonWebToken> GetProfileAsync(GetProfileRequest request);

        Task<Uri> GetProfileLinkAsync(GetProfileLinkRequest request);

        Task<IDictionary<string, string>> CheckFeaturesAsync(CheckFeaturesRequest request);

        Task<JsonWebToken> ConsumeFeatureAsync(ConsumeFeatureRequest request);

        Task<JsonWebToken> ExtendLeaseAsync(ExtendLeaseRequest request);

        Task<bool> ReleaseLeaseAsync(ReleaseLeaseRequest request);

        /// <summary>
        /// Releases every lease in one call and returns whether the release succeeded.
        /// </summary>
        Task<bool> ReleaseAllLeasesAsync(ReleaseAllLeasesRequest request);

        void DeleteCache();

        Task<IList<License>> GetLicenseListAsync(GetLicenseListRequest request);

        Task<bool> GetServiceHealthAsync(CancellationToken cancellationToken);

        Task<DateTime> GetServiceTimestampAsync(CancellationToken cancellationToken);
    }
}
