namespace Tekla.Account.Identity
{
    /// <summary>
    /// When not blank, sent as lang on the service and redirect urls.
    /// </summary>
    internal interface ILocaleParameter
    {
        /// <summary>
        /// Gets or sets the locale.
        /// </summary>
        string Locale { get; set; }
    }
}
