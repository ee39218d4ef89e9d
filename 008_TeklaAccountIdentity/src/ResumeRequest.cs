namespace Tekla.Account.Identity
{
    /// <summary>
    /// Resume TeklaAccountIdentity API request.
    /// </summary>
    public sealed class ResumeRequest : TeklaAccountIdentityRequest, ISessionIdParameter
    {
        /// <inheritdoc />
        public string SessionId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a forced refresh is requested.
        /// </summary>
        public bool ForceRefresh { get; set; }
    }
}
