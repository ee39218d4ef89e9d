using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Aladdin.HASP;
using Stubs;
using WebViewGM;
using Xunit;

namespace Tests.WebViewGM
{
    public class SendMessageTests
    {
        private static readonly IntPtr Window = CopyDataReceiver.Window;

        private static ulong Answer(int command, int bytes) => (ulong)(command * 65536 + bytes);

        [Fact]
        public void PositionJsonAndApiKeyReachTheWindowWithTheirCommands()
        {
            Assert.Equal(Answer(1025, 18), SendMessage.SendLatLng(Window, 47.5, 19.25, "zoom=3").ToUInt64());
            Assert.Equal(SendMessage.CMD_LATLON, CopyDataReceiver.Received.DwData);
            Assert.Equal("47.5;19.25;zoom=3\0", CopyDataReceiver.Received.AsAnsiString);

            Assert.Equal(Answer(1028, 9), SendMessage.SendJson(Window, "a.json", 2).ToUInt64());
            Assert.Equal(SendMessage.CMD_JSON, CopyDataReceiver.Received.DwData);
            Assert.Equal("a.json;2\0", CopyDataReceiver.Received.AsAnsiString);

            Assert.Equal(Answer(1026, 4), SendMessage.SendApiKey(Window, "k-1").ToUInt64());
            Assert.Equal(SendMessage.CMD_APIKEY, CopyDataReceiver.Received.DwData);
            Assert.Equal("k-1\0", CopyDataReceiver.Received.AsAnsiString);
        }

        [Fact]
        public void PositionUsesAPointUnderACommaCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                SendMessage.SendLatLng(Window, 47.5, -19.25);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("47.5;-19.25\0", CopyDataReceiver.Received.AsAnsiString);
        }

        [Fact]
        public void NonAsciiFileNameArrivesWhole()
        {
            SendMessage.SendJson(Window, "Bjørvika-Sørenga.json", 3);
            Assert.Equal("Bjørvika-Sørenga.json;3\0", CopyDataReceiver.Received.AsAnsiString);
        }

        [Fact]
        public void UnicodeTextIsSentWithItsByteCount()
        {
            Assert.Equal(Answer(7, 12), CopyData.Send(Window, 7, "Grüße", Unicode: true).ToUInt64());
            Assert.Equal("Grüße", CopyDataReceiver.Received.AsUnicodeString);
        }
    }

    public class SentinelHLLicenseTests
    {
        private static T Private<T>(SentinelHLLicense licence, string property) =>
            (T)typeof(SentinelHLLicense).GetProperty(property, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(licence);

        [Fact]
        public void WithNoKeyEveryCheckReportsTheKeyMissing()
        {
            var licence = new SentinelHLLicense();

            Assert.False(licence.Connect());
            Assert.Equal((uint)HaspStatus.HaspNotFound, Private<uint>(licence, "LastStatus"));
            Assert.False(licence.TestFeature(licence.FeatureNr_ITR_MAXI));
            Assert.Equal(new DateTime(2099, 1, 1, 1, 1, 1), licence.ExpirationDate(licence.FeatureNr_Play));
            Assert.Equal(new DateTime(1900, 1, 1), licence.InternalDateTime);
            Assert.Equal(new DateTime(2000, 1, 1), Private<DateTime>(licence, "MaintenanceDate"));
            Assert.Equal("", Private<string>(licence, "UserName"));
            Assert.Equal((uint)HaspStatus.HaspNotFound, Private<uint>(licence, "LastStatus"));
        }
    }
}
