using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Client.Models;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Tekla Account client. The positional overloads are the older public API; they have no
    /// licence id, source or mode options.
    /// </summary>
    public interface ITeklaAccountClient : IDisposable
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

        /// <summary>
        /// Gets the access granted to a given profile.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// A JSON Web Token if the access to the profile was granted, null otherwise.
        /// </returns>
        Task<JsonWebToken> GetProfileAsync(GetProfileRequest request);

        /// <summary>
        /// Gets the access granted to a given profile.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// A JSON Web Token if the access to the profile was granted, null otherwise.
        /// </returns>
        Task<JsonWebToken> GetProfileAsync(string accessToken, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the profile link of a given user.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// A security token that contains a link for the user profile, null if the user does not exist.
        /// </returns>
        Task<Uri> GetProfileLinkAsync(GetProfileLinkRequest request);

        /// <summary>
        /// Gets the profile link of a given user.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// A security token that contains a link for the user profile, null if the user does not exist.
        /// </returns>
        Task<Uri> GetProfileLinkAsync(string accessToken, CancellationToken cancellationToken = default);

        /// <summary>
        /// Checks the status of a list of features.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// An asynchronous task that contains the status of the features or;
        /// null if the operation is unsuccessful.
        /// </returns>
        Task<IDictionary<string, string>> CheckFeaturesAsync(CheckFeaturesRequest request);

        /// <summary>
        /// Checks the status of a list of features.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="features">The list of features.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// An asynchronous task that contains the status of the features or;
        /// null if the operation is unsuccessful.
        /// </returns>
        Task<IDictionary<string, string>> CheckFeaturesAsync(string accessToken, IList<string> features, CancellationToken cancellationToken = default);

        /// <summary>
        /// Attempts to consume a feature.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// A security token that contains the lease or entitlement to use the feature; null if the feature is not available.
        /// </returns>
        Task<JsonWebToken> ConsumeFeatureAsync(ConsumeFeatureRequest request);

        /// <summary>
        /// Attempts to consume a feature.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="feature">The feature.</param>
        /// <param name="duration">The lease duration.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// A security token that contains the lease or entitlement to use the feature; null if the feature is not available.
        /// </returns>
        Task<JsonWebToken> ConsumeFeatureAsync(string accessToken, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Attempts to extend a lease.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// A security token that contains the updated lease or entitlement to use the feature; null if the feature is not available.
        /// </returns>
        Task<JsonWebToken> ExtendLeaseAsync(ExtendLeaseRequest request);

        /// <summary>
        /// Attempts to extend a lease.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="leaseId">The lease identifier.</param>
        /// <param name="feature">The feature.</param>
        /// <param name="duration">The lease duration.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// A security token that contains the updated lease or entitlement to use the feature; null if the feature is not available.
        /// </returns>
        Task<JsonWebToken> ExtendLeaseAsync(string accessToken, string leaseId, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Attempts to release a lease.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// True if the lease as released, false otherwise.
        /// </returns>
        Task<bool> ReleaseLeaseAsync(ReleaseLeaseRequest request);

        /// <summary>
        /// Attempts to release a lease. Takes the feature as well as the lease id.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="leaseId">The lease identifier.</param>
        /// <param name="feature">The feature.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// True if the lease as released, false otherwise.
        /// </returns>
        Task<bool> ReleaseLeaseAsync(string accessToken, string leaseId, string feature, CancellationToken cancellationToken = default);

        /// <summary>
        /// Releases all the leases of this client instance.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// True if all the leases were released, false otherwise.
        /// </returns>
        Task<bool> ReleaseAllLeasesAsync(ReleaseAllLeasesRequest request);

        /// <summary>
        /// Gets the list of licenses.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// An asynchronous task that contains the licenses list otherwise, null if the operation is unsuccessful.
        /// </returns>
        Task<IList<License>> GetLicenseListAsync(GetLicenseListRequest request);

        /// <summary>
        /// Deletes the cache.
        /// </summary>
        void DeleteCache();

        /// <summary>
        /// Gets the service health.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        ///  True if the health status ok; false otherwise.
        /// </returns>
        Task<bool> GetServiceHealthAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the service timestamp.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The service time as UTC.
        /// </returns>
        Task<DateTime> GetServiceTimestampAsync(CancellationToken cancellationToken);
    }
}
