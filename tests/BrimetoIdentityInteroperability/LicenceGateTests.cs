extern alias gate;
using System;
using System.IO;
using gate::BrimetoIdentityInteroperability;
using Stubs;
using Tekla.Account.Identity;
using Tests.BrimetoAuth;
using Xunit;

namespace Tests.BrimetoIdentityInteroperability
{
    using Module1 = gate::Module1;

    // The native host's calls into Module1, with the stand-in browser handed to the interoperability layer.
    [Collection("account API")]
    public class LicenceGateTests : IDisposable
    {
        private readonly AccountServices _services = new AccountServices();

        public LicenceGateTests()
        {
            QDBrimetoIdentityInteroperability.Init(TeklaIdentityServiceStub.OpenUrl, TeklaIdentityServiceStub.OpenUrl);
        }

        public void Dispose()
        {
            Module1.BrimetoExitApplication();
            _services.Dispose();
        }

        [Fact]
        public unsafe void StartSignsInAndIsRefusedWithTheTimerAndTheErrorsShown()
        {
            int timer = -1;
            var shown = new StringWriter();
            var console = Console.Out;
            Console.SetOut(shown);
            bool started;
            try
            {
                started = Module1.BrimetoStartApplication(&timer);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.False(started);
            Assert.Equal(300, timer);
            Assert.NotNull(Session.Current);
            Assert.Contains("No licence: noLicenseFound (No licence was found for this user and device)", shown.ToString());
        }

        [Fact]
        public unsafe void FailedTimerPingStopsTheTimer()
        {
            bool stop = false;
            Assert.False(Module1.BrimetoTimerPing(&stop));
            Assert.True(stop);
        }

        [Fact]
        public unsafe void LoginSignsInAgainLogoutEndsTheSessionExitCleansUpOnce()
        {
            int timer = -1;
            Module1.BrimetoStartApplication(&timer);
            var first = Session.Current.Id;

            Assert.False(Module1.BrimetoLogin(&timer));
            Assert.Equal(300, timer);
            Assert.NotEqual(first, Session.Current.Id);

            Module1.BrimetoLogout();
            Assert.Null(Session.Current);

            Module1.BrimetoExitApplication();
            Assert.False(QDBrimetoIdentityInteroperability.initialized);
            Assert.Null(QDBrimetoIdentityInteroperability.qdBrimetoIdentity);
            Module1.BrimetoExitApplication();
        }
    }
}
