/*
 * Lowercase string values for the disabled, constrained and tracked license usage modes.
 */
namespace Tekla.Account.Client
{
    public static class LicenseUsageModes
    {
        public const string Disabled = "disabled";
        public const string Constrained = "constrained";
        public const string Tracked = "tracked";
    }
}
