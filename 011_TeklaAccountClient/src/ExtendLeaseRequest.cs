using System;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Represents a request to extend a lease.
    /// </summary>
    public sealed class ExtendLeaseRequest : TeklaAccountClientRequest, IFeatureParameter, IDurationParameter, ILeaseIdParameter, IConsumptionModeParameter, ILicenseIdParameter, ILicenseSourceParameter
    {
        /// <summary>
        /// Gets or sets the name of the feature to be extended. Required.
        /// </summary>
        public string Feature { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the lease which duration is to be extended. Required.
        /// </summary>
        public string LeaseId { get; set; }

        /// <summary>
        /// Gets or sets the duration of the requested license. Optional.
        /// </summary>
        public TimeSpan? Duration { get; set; }

        /// <summary>
        /// Gets or sets the consumption mode. Optional.
        /// </summary>
        public ConsumptionMode? ConsumptionMode { get; set; }

        /// <summary>
        /// Gets or sets the license id. Optional.
        /// </summary>
        public string LicenseId { get; set; }

        /// <summary>
        /// Gets or sets the license source. Optional.
        /// </summary>
        public string LicenseSource { get; set; }
    }
}
