using System.Collections.Generic;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Represents a request to check the status of a list of features.
    /// </summary>
    public sealed class CheckFeaturesRequest : TeklaAccountClientRequest
    {
        /// <summary>
        /// Gets or sets the name of the features for which the status is requested.
        /// </summary>
        public IList<string> Features
        {
            // Starts as an empty list, which the check call rejects with ArgumentException if it
            // is sent unchanged.
            get; set;
        } = new List<string>();
    }
}
