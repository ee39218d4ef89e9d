/*
 * String error codes, grouped alphabetically by the blank lines between them. The casing is mixed:
 * some codes begin with an uppercase letter and others with a lowercase one. A comparison must
 * therefore use the exact string, or ask explicitly for a case-insensitive match.
 */
namespace Tekla.Account.Client
{
    public static class ErrorCodes
    {
        /// <summary>
        /// The PascalCase codes in this class (AccessDenied, CacheInitError, ClockSkewTooGreat,
        /// InternalError, NoCachedPublicKey, TokenValidationFailed) differ in style from the
        /// camelCase ones, so don't normalise casing when adding codes.
        /// </summary>
        public const string AccessDenied = "AccessDenied";
        public const string AuthorizerFailure = "AuthorizerFailure";
        public const string BindingToGivenScopeIsNotAllowed = "bindingToGivenScopeIsNotAllowed";
        public const string CacheInitError = "CacheInitError";
        public const string ClientGeolocationBlocked = "clientGeolocationBlocked";
        public const string ClientIpAddressBlocked = "clientIpAddressBlocked";

        public const string ClockSkewTooGreat = "ClockSkewTooGreat";
        public const string ConstraintsNotSatisfied = "constraintsNotSatisfied";
        public const string ConsumptionLimitExceed = "consumptionLimitExceed";
        public const string DurationRestricted = "durationRestricted";

        public const string InternalError = "InternalError";

        public const string LateBindingNotAllowed = "lateBindingNotAllowed";
        public const string LeaseIdNotMatching = "leaseIdNotMatching";
        public const string LicenseAnchorMissing = "licenseAnchorMissing";
        public const string LicenseAnchorsNotMatching = "licenseAnchorsNotMatching";
        public const string LicenseAssignmentDenied = "licenseAssignmentDenied";
        public const string LicenseAssignmentMissing = "licenseAssignmentMissing";
        public const string LicenseBoundToAnotherScope = "licenseBoundToAnotherScope";
        public const string LicenseExpired = "licenseExpired";
        public const string LicenseNotActive = "licenseNotActive";
        /// <summary>
        /// This string is identical to LicenseStatuses.LicenseQuotaExceeded, and
        /// UnallowedClientVersion and LicenseAssignmentMissing are duplicated there too, so a
        /// status and an error code can compare equal.
        /// </summary>
        public const string LicenseQuotaExceeded = "licenseQuotaExceeded";
        public const string LicenseValidityNotStarted = "licenseValidityNotStarted";
        public const string MaxAggregateUseTimeExceed = "maxAggregateUseTimeExceed";
        public const string MaxConcurrentSessionsExceed = "maxConcurrentSessionsExceed";
        public const string MaxConsumptionCountExceed = "maxConsumptionCountExceed";
        public const string MaxUseCountExceed = "maxUseCountExceed";

        public const string NoCachedPublicKey = "NoCachedPublicKey";
        public const string NoCachedToken = "noCachedToken";
        public const string NoLicenseFound = "noLicenseFound";

        public const string ReassigningNotAllowed = "reassigningNotAllowed";
        public const string ReleasedAfterCooldown = "releasedAfterCooldown";

        public const string ScopeRequired = "scopeRequired";

        public const string TokenValidationFailed = "TokenValidationFailed";

        public const string UnallowedClientVersion = "unallowedClientVersion";
        public const string UnresolvedGeolocation = "unresolvedGeolocation";

        public const string VersionsNotMatching = "versionsNotMatching";
    }
}
