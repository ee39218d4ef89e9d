/*
 * Integer codes for license states: not active, genuine, trial and bundle, numbered 0 to 3.
 */
namespace FENRAREN_ACTIVATOR.src
{
    public abstract class LicenseStatus
    {
        public const int FdlNotActive = 0;
        public const int FdlGenuineActive = 1;
        public const int FdlTrialActive = 2;
        public const int FdlBundleActive = 3;
    }
}
