using Cryptlex;

namespace FENRAREN_ACTIVATOR.src
{
    public partial class LicensingTools
    {
        /// <summary>Answers of an activation as the activation forms read them.</summary>
        public enum ActivationResponseCode
        {
            LA_OK = LexStatusCodes.LA_OK,
            LA_E_TRIAL_EXPIRED = LexStatusCodes.LA_TRIAL_EXPIRED,
            LA_SUCCESS = 100,
            LA_W_LICENSE_EXPIRING = 101,
        }
    }
}
