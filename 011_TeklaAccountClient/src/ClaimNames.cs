/*
 * Short string keys for reading claims out of the JSON web tokens this client handles. The entries
 * marked with a comment match registered JWT claim names, and the others are short
 * service-specific keys. The values are plain strings, so a lookup must use the exact lowercase
 * text.
 */
namespace Tekla.Account.Client
{
    /// <summary>
    /// Because these are const, each value is copied into the calling assemblies at compile time,
    /// so changing one means rebuilding every caller.
    /// </summary>
    public static class ClaimNames
    {
        public const string Sub = "sub"; // JwtRegisteredClaimNames
        public const string Result = "result";
        public const string RefreshExpiration = "rfr";
        public const string Expiration = "exp"; // JwtRegisteredClaimNames
        public const string IssuedAt = "iat"; // JwtRegisteredClaimNames
        public const string FromCache = "fch";
        public const string Version = "ver";
        public const string OrganizationId = "oid";
        public const string OrganizationName = "org";
        public const string LicenseId = "lic";
        public const string LicenseName = "lin";
        public const string FeatureName = "lii";
        /// <summary>
        /// This key is the same string as the registered JWT issuer claim, so reading IssuedTo
        /// returns whatever the token carries as its issuer.
        /// </summary>
        public const string IssuedTo = "iss";
        public const string LicenseSource = "lsr";
        public const string LicenseModelType = "srt";
        public const string LicenseType = "lty";
        public const string LicenseConsumptionMode = "lcm";
        public const string LicenseUsageMode = "utt";
        public const string OnlineLeaseTime = "nlt";
        public const string OfflineLeaseTime = "flt";
        public const string LicenseLeaseId = "jti"; // JwtRegisteredClaimNames
    }
}
