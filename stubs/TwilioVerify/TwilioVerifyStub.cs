// Stand-in for the Twilio Verify service (a remote SMS verification service): starts a verification
// by issuing a six-digit code that it keeps instead of sending an SMS, and checks the code it is given
// against the verification's code, as the Verify v2 REST API does.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace Stubs
{
    public class TwilioVerifyStub : StubHttpServer
    {
        private class Verification
        {
            public string Sid, ServiceSid, To, Code, Status;
        }

        private readonly ConcurrentDictionary<string, Verification> _verifications = new ConcurrentDictionary<string, Verification>();

        /// <summary>The code of the last verification started for a phone number: what the SMS would carry.</summary>
        public string CodeSentTo(string to) =>
            _verifications.Values.LastOrDefault(v => v.To == to && v.Status == "pending")?.Code;

        protected override void Handle(Request request, HttpListenerResponse response)
        {
            string[] parts = request.Path.Split('/');
            if (request.BasicCredentials.User == null)
            {
                Error(response, 401, 20003, "Authenticate");
            }
            else if (request.Method == "POST" && parts.Length == 4 && parts[0] == "v2" && parts[1] == "Services" && parts[3] == "Verifications")
            {
                var bytes = new byte[4];
                using (var random = RandomNumberGenerator.Create()) random.GetBytes(bytes);
                var verification = new Verification
                {
                    Sid = "VE" + Guid.NewGuid().ToString("N"),
                    ServiceSid = parts[2],
                    To = request.Form["To"],
                    Code = (BitConverter.ToUInt32(bytes, 0) % 1000000).ToString("D6"),
                    Status = "pending",
                };
                _verifications[verification.Sid] = verification;
                Reply(response, 201, verification, request.Form["Channel"]);
            }
            else if (request.Method == "POST" && parts.Length == 4 && parts[0] == "v2" && parts[1] == "Services" && parts[3] == "VerificationCheck")
            {
                var form = request.Form;
                Verification verification = form["VerificationSid"] != null
                    ? (_verifications.TryGetValue(form["VerificationSid"], out var found) ? found : null)
                    : _verifications.Values.LastOrDefault(v => v.To == form["To"] && v.Status == "pending");
                if (verification == null || verification.ServiceSid != parts[2] || verification.Status != "pending")
                {
                    Error(response, 404, 20404, "The requested resource was not found");
                    return;
                }
                if (form["Code"] == verification.Code)
                {
                    verification.Status = "approved";
                }
                Reply(response, 200, verification, "sms");
            }
            else
            {
                Error(response, 404, 20404, "The requested resource was not found");
            }
        }

        private static void Reply(HttpListenerResponse response, int status, Verification verification, string channel) =>
            Json(response, status, JsonConvert.SerializeObject(new
            {
                sid = verification.Sid,
                service_sid = verification.ServiceSid,
                to = verification.To,
                channel,
                status = verification.Status,
                valid = verification.Status == "approved",
            }));

        private static void Error(HttpListenerResponse response, int status, int code, string message) =>
            Json(response, status, JsonConvert.SerializeObject(new { code, message, status }));
    }
}
