using System;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Represents a request to consume a feature.
    /// </summary>
    public sealed class ConsumeFeatureRequest : TeklaAccountClientRequest, IFeatureParameter, IDurationParameter, IConsumptionModeParameter, ILicenseIdParameter, ILicenseSourceParameter
    {
        /// <summary>
        /// Gets or sets the name of the feature to be consumed. Required.
        /// </summary>
        public string Feature { get; set; }

        /// <summary>
        /// Gets or sets duration of the requested license. Optional.
        /// </summary>
        public TimeSpan? Duration { get; set; }

        /// <summary>
        /// Gets or sets the consumption mode. Optional.
        /// </summary>
        public ConsumptionMode? ConsumptionMode { get; set; }

        /// <summary>
        /// Gets or sets the license identifier. Optional.
        /// </summary>
        public string LicenseId { get; set; }

        /// <summary>
        /// Gets or sets the license source. Optional.
        /// </summary>
        public string LicenseSource { get; set; }
    }
}
