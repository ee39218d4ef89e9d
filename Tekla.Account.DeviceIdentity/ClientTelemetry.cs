using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace Tekla.Account.DeviceIdentity
{
    /// <summary>
    /// Header values that tell the account services which application and library call them.
    /// </summary>
    public static class ClientTelemetry
    {
        /// <summary>The calling application: "name/version" of the entry assembly.</summary>
        public static string GetApplicationIdHeader()
        {
            var entry = Assembly.GetEntryAssembly()?.GetName();
            var name = entry?.Name ?? Process.GetCurrentProcess().ProcessName;
            var version = entry?.Version?.ToString() ?? "0.0.0.0";
            return name + "/" + version;
        }

        /// <summary>"library/version (application; operating system)" for the given library code.</summary>
        public static string GetUserAgentHeader(string libraryCode)
        {
            var version = typeof(ClientTelemetry).Assembly.GetName().Version;
            return $"{libraryCode}/{version} ({GetApplicationIdHeader()}; {Environment.OSVersion.VersionString})";
        }

        /// <summary>The client's clock now, in UTC, as an ISO 8601 round-trip text.</summary>
        public static string GetTimestamp()
        {
            return DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
        }
    }
}
