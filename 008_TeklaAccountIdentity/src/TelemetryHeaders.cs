/*
 * Names of the extra headers that ResumeAsync adds to each session token request it sends.
 */
namespace Tekla.Account.Identity
{
    internal static class TelemetryHeaders
    {
        public static string HardwareIdHeaderName = "X-TAI-HD-ID";

        public static string ProcessIdHeaderName = "X-TAI-P-ID";

        public static string ClientIdHeaderName = "X-TAI-CLIENT-ID";

        public static string UserAgentHeaderName = "X-TAI-USER-AGENT";
    }
}
