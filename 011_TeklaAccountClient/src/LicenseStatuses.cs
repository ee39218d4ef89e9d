/*
 * Status strings for a license check. Apart from Success, each value is the same string as the
 * ErrorCodes constant of the same name.
 */
namespace Tekla.Account.Client
{
    public static class LicenseStatuses
    {
        public const string Success = "Success";
        public const string LicenseQuotaExceeded = "licenseQuotaExceeded";
        public const string UnallowedClientVersion = "unallowedClientVersion";
        public const string LicenseAssignmentMissing = "licenseAssignmentMissing";
    }
}
