using System;
using BrimetoIdentityInteroperability;
using Stubs;

namespace Examples
{
    /// <summary>
    /// 003_part: the native host's part. It hands the (stand-in) browser to the licence gate, then
    /// calls Module1's entry points in its order: start, timer ping, login, logout, exit.
    /// </summary>
    internal static class Example003
    {
        public static unsafe System.Threading.Tasks.Task Run()
        {
            using (var identity = new TeklaIdentityServiceStub())
            using (var api = new TeklaAccountApiStub())
            {
                identity.AccessTokens = user => api.IssueAccessToken(user.Id, user.Email, user.Name, user.Surname);
                Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_IDENTITY_URL", identity.BaseAddress.AbsoluteUri);
                Environment.SetEnvironmentVariable("TEKLA_ACCOUNT_API_URL", api.BaseAddress.AbsoluteUri);
                QDBrimetoIdentityInteroperability.Init(TeklaIdentityServiceStub.OpenUrl, TeklaIdentityServiceStub.OpenUrl);

                int timer;
                bool stop;
                Console.WriteLine($"start:  {Module1.BrimetoStartApplication(&timer)}, timer {timer} s");
                Console.WriteLine($"ping:   {Module1.BrimetoTimerPing(&stop)}, stop timer {stop}");
                Console.WriteLine($"login:  {Module1.BrimetoLogin(&timer)}, timer {timer} s");
                Module1.BrimetoLogout();
                Console.WriteLine("logout: done");
                Module1.BrimetoExitApplication();
                Console.WriteLine("exit:   initialized " + QDBrimetoIdentityInteroperability.initialized);
            }
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
