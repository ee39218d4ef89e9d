/*
 * Lowercase string values for the floating and named license model types.
 */
namespace Tekla.Account.Client
{
    public static class LicenseModelTypes
    {
        public const string Floating = "floating";
        public const string Named = "named";
    }
}
