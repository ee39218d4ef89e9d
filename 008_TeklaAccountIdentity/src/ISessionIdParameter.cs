namespace Tekla.Account.Identity
{
    /// <summary>
    /// Resume and sign-out reject a null, empty or whitespace session id.
    /// </summary>
    internal interface ISessionIdParameter
    {
        /// <summary>
        /// Gets or sets the session id.
        /// </summary>
        string SessionId { get; set; }
    }
}
