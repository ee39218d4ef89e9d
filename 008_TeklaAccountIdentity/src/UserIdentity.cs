using Newtonsoft.Json;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// User identity.
    /// </summary>
    public sealed class UserIdentity
    {
        /// <summary>
        /// Gets or sets the unique user id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the user surname.
        /// </summary>
        [JsonProperty("surname")]
        public string Surname { get; set; }

        /// <summary>
        /// Gets or sets the user email.
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
