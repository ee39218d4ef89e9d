/*
 * Covers the calls the client makes to the account service. They check and list licenses for
 * features; consume, extend and release feature leases; and read the profile and its link. The
 * remaining calls fetch service health, a signed public key and the server time. Every method
 * takes a cancellation token, and all except the last three also need an access token. The
 * interface is disposable, so whoever creates an implementation must dispose it.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Client.Models;

namespace Tekla.Account.Client
{
    internal interface IApiClient : IDisposable
    {
        Task<IDictionary<string, string>> CheckFeaturesAsync(string accessToken, IList<string> features, CancellationToken cancellationToken);
        Task<IList<License>> GetLicenseListAsync(string accessToken, IList<string> features, CancellationToken cancellationToken);
        Task<JsonWebToken> ConsumeFeatureAsync(string accessToken, string feature, TimeSpan? duration, ConsumptionMode? consumptionMode, string licenseId, string licenseSource, CancellationToken cancellationToken);
        /// <summary>
        /// This takes the same arguments as ConsumeFeatureAsync plus the leaseId of an existing
        /// lease, and it also returns a new token.
        /// </summary>
        Task<JsonWebToken> ExtendLeaseAsync(string accessToken, string leaseId, string feature, TimeSpan? duration, ConsumptionMode? consumptionMode, string licenseId, string licenseSource, CancellationToken cancellationToken);
        Task<bool> ReleaseLeaseAsync(string accessToken, string leaseId, string licenseId, string licenseSource, CancellationToken cancellationToken);
        Task<JsonWebToken> GetProfileAsync(string accessToken, CancellationToken cancellationToken);
        Task<string> GetProfileLinkAsync(string accessToken, CancellationToken cancellationToken);
        Task<bool> GetServiceHealthAsync(CancellationToken cancellationToken);
        /// <summary>
        /// The key and signature come back together, in the same form that
        /// IJwtCache.UpdateCachedPublicKey stores and IJwtValidator.Validate takes.
        /// </summary>
        Task<(string key, string signature)> GetPublicKeyAsync(CancellationToken cancellationToken);
        Task<DateTime> GetTimestampAsync(CancellationToken cancellationToken);
    }
}
