using System;

namespace FENRAREN_ACTIVATOR.Configuration
{
    /// <summary>
    /// TwilioSms2Fa creates its own instance, so these initial values are the settings it uses.
    /// </summary>
    public class Twilio
    {
        public string AccountSid { get; set; } = "YOUR_TWILIO_ACCOUNT_SID";
        public string AuthToken { get; set; } = "YOUR_TWILIO_AUTH_TOKEN";
        public string VerificationSid { get; set; } = "YOUR_TWILIO_VERIFICATION_SERVICE_SID";
        public string FromPhoneNumber { get; set; } = "+12025550199";
        /// <summary>Address of the Verify service when it is not the provider's own.</summary>
        public string VerifyServiceUri { get; set; } = Environment.GetEnvironmentVariable("FENRAREN_TWILIO_VERIFY_URI");
    }
}
