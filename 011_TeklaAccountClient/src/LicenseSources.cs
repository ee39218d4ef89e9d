/*
 * Lowercase string codes identifying the two license sources.
 */
namespace Tekla.Account.Client
{
    public static class LicenseSources
    {
        public const string Atc = "atc";
        public const string BrimetoEms = "ems";
    }
}
