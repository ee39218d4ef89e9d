using System;

namespace Brimeto.ID
{
    /// <summary>
    /// Basic information about the signed-in user, read from the claims of the ID token.
    /// </summary>
    public class UserInfo
    {
        public string Id { get; set; }
        public string Email { get; set; }
        public bool EmailVerified { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public Uri Picture { get; set; }
        public string AccountId { get; set; }
        public string DataRegion { get; set; }
    }
}
