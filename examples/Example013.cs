using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Stubs;

namespace Examples
{
    /// <summary>
    /// 013_ALNEZA: the host application's part. Starts the licensing web API and the SMS verification
    /// stand-ins, points the activator at them and starts it with two installed modules.
    /// </summary>
    internal static class Example013
    {
        public static Task Run()
        {
            using (var api = new LicensingApiStub())
            using (var verify = new TwilioVerifyStub())
            {
                api.AddProductVersion("40e66ad3-14f6-4652-9eb3-b145a3dc6ff3", "YOUR_FDBIM_PRODUCT_ID", "FENRAREN BIM 2024",
                    ("VersionStr", true, "2024"), ("AllowRunOnFDSK_BIM", true, "true"));
                api.AddProductVersion("36c59e70-0ee9-4631-a2e3-2533a7d68995", "YOUR_FDVENT_PRODUCT_ID", "Ventpack 2024",
                    ("VersionStr", true, "2024"), ("AllowRunOnFDSK_BIM", true, "true"));
                api.AddUser("user@example.com", "example-password");
                Console.WriteLine("licensing web API: " + api.ApiUri + " (sign in as user@example.com / example-password)");

                var activator = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ALNEZA.exe"),
                    "\"FDSK_BIM|bd5609b3-4aa6-497e-b6c3-f4d2a7e53f37;FDSK_VNP|3f9d905c-6f1f-47b2-8da9-a7893e016b93\" 2024 FDSK_BIM 2024 en 0 true")
                { UseShellExecute = false };
                activator.EnvironmentVariables["FENRAREN_LICENSING_API_URI"] = api.ApiUri.AbsoluteUri;
                activator.EnvironmentVariables["FENRAREN_TWILIO_VERIFY_URI"] = verify.BaseAddress.AbsoluteUri;
                using (var process = Process.Start(activator))
                {
                    process.WaitForExit();
                    Console.WriteLine("activator exited with " + process.ExitCode);
                }
            }
            return Task.CompletedTask;
        }
    }
}
