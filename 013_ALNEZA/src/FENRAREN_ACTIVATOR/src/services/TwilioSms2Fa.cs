/*
 * Wraps the Twilio Verify API for SMS two-factor checks. The constructor sets up Twilio's shared
 * client from the configuration class. One method sends a code to a phone number and returns the
 * verification's Sid, and two methods check a user's code, either by phone number or by that Sid.
 * Each call catches TwilioException and returns a VerificationResult holding either a Sid on
 * success or a list of error messages.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Twilio;
using Twilio.Clients;
using Twilio.Http;
using Twilio.Exceptions;
using Twilio.Rest.Verify.V2.Service;
using Twilio.Types;
using FENRAREN_ACTIVATOR.Configuration;

namespace FENRAREN_ACTIVATOR.src.services
{
    public class TwilioSms2Fa
    {
        private readonly string _verificationServiceSid;
        /// <summary>
        /// Built with its defaults, so the credentials and the service Sid come from the property
        /// initializers and the optional environment variable.
        /// </summary>
        private readonly FENRAREN_ACTIVATOR.Configuration.Twilio _twilioConfig = new FENRAREN_ACTIVATOR.Configuration.Twilio();

        public TwilioSms2Fa()
        {
            var twilioAccountSid = _twilioConfig.AccountSid;
            var twilioAuthToken = _twilioConfig.AuthToken;
            _verificationServiceSid = _twilioConfig.VerificationSid;

            // TwilioClient is static, so this setup applies to every Twilio call in the process,
            // not only to this instance.
            TwilioClient.Init(twilioAccountSid, twilioAuthToken);
            // A custom REST client replaces the default only when the environment variable is set;
            // its requests go through a ServiceAddressHandler built from that address.
            if (!string.IsNullOrEmpty(_twilioConfig.VerifyServiceUri))
            {
                TwilioClient.SetRestClient(new TwilioRestClient(twilioAccountSid, twilioAuthToken,
                    httpClient: new SystemNetHttpClient(new System.Net.Http.HttpClient(new ServiceAddressHandler(new Uri(_twilioConfig.VerifyServiceUri))))));
            }
        }

        public async Task<VerificationResult> TwilioStartVerificationAsync(string phoneNumber, string channel = "sms")
        {
            try
            {
               
                var phoneNumberClean = clearPhoneNumber(phoneNumber);

                var verification = await VerificationResource.CreateAsync(
               to: phoneNumberClean,
               channel: channel,
               pathServiceSid: _verificationServiceSid
               );

                // This Sid is what TwilioCheckVerificationBySidAsync later takes to check the
                // code.
                return new VerificationResult(verification.Sid);

            }
            catch (TwilioException ex)
            {
                return new VerificationResult(new List<string> { ex.Message});
            }
        }

        public async Task<VerificationResult> TwilioCheckVerificationByPhoneNumberAsync(string phoneNumber, string smsCode)
        {
            try
            {
               
                var phoneNumberClean = clearPhoneNumber(phoneNumber);

                var VerificationCheck = await VerificationCheckResource.CreateAsync(
                to: phoneNumberClean,
                code: smsCode,
                pathServiceSid: _verificationServiceSid
                );

                // Only the "approved" status counts as success. Any other status gives the fixed
                // retry message, while Twilio exceptions carry their own text.
                return VerificationCheck.Status.Equals("approved")
                    ? new VerificationResult(VerificationCheck.Sid)
                    : new VerificationResult(new List<string> { "Wrong code. Try again." });
            }
            catch (TwilioException ex)
            {
                return new VerificationResult(new List<string> {ex.Message} );

            }
        }

        public async Task<VerificationResult> TwilioCheckVerificationBySidAsync(string sid, string smsCode)
        {
            try
            {

                var VerificationCheck = await VerificationCheckResource.CreateAsync(
                verificationSid: sid,
                code: smsCode,
                pathServiceSid: _verificationServiceSid
                );
               

                return VerificationCheck.Status.Equals("approved")
                    ? new VerificationResult(VerificationCheck.Sid)
                    : new VerificationResult(new List<string> { "Wrong code. Try again." });
            }
            catch (TwilioException ex)
            {
                return new VerificationResult(new List<string>{ex.Message} );

            }
        }

        /// <summary>
        /// Removes only spaces, dashes and parentheses, so "(12) 34-56" becomes "123456". Other
        /// characters, such as a leading plus, are kept.
        /// </summary>
        private string clearPhoneNumber(string phoneNumber)
        {
            return phoneNumber
                .Replace(" ", "")
                .Replace("-", "").
                Replace("(", "")
                .Replace(")", "");
        }
    }

    public class VerificationResult   
    {
        /// <summary>
        /// On success IsValid is true and Errors stays null; on failure Sid stays null. Callers
        /// should therefore test IsValid before reading either property.
        /// </summary>
        public VerificationResult(string sid)
        {
            Sid = sid;
            IsValid = true;
        }

        public VerificationResult(List<string> errors)
        {
            Errors = errors;
            IsValid = false;
        }

        public bool IsValid { get; set; }

        public string Sid { get; set; }

        public List<string> Errors { get; set; }
    }
}
