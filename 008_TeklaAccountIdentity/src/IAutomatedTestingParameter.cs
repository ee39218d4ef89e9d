namespace Tekla.Account.Identity
{
    /// <summary>
    /// Sent as the fromAutomatedTest query value of the sign-in url.
    /// </summary>
    internal interface IAutomatedTestingParameter
    {
        /// <summary>
        /// Gets or sets a value indicating whether the request comes from an automated test.
        /// </summary>
        bool FromAutomatedTest { get; set; }
    }
}
