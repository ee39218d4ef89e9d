// Stand-in for the hardware key's library (Aladdin.HASP, a device and a licence): no key is ever
// attached here, so every login, query and update answers HaspNotFound and no session opens.
using System;

namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        HaspNotFound,
        DeviceError,
        InternalError
    }

    public enum HaspFileId
    {
        ReadWrite,
        ReadOnly
    }

    public struct HaspFeature
    {
        public HaspFeature(int feature) { Feature = feature; }

        public int Feature { get; }

        public static HaspFeature Default => new HaspFeature(0);

        public static HaspFeature FromFeature(int feature) => new HaspFeature(feature);
    }

    public class Hasp : IDisposable
    {
        public const string KeyInfo = "<haspformat format=\"keyinfo\"/>";
        public const string SessionInfo = "<haspformat format=\"sessioninfo\"/>";
        public const string UpdateInfo = "<haspformat format=\"updateinfo\"/>";

        public Hasp(HaspFeature feature) { }

        public HaspStatus Login(string vendorCode, string scope) => HaspStatus.HaspNotFound;

        public HaspFile GetFile(HaspFileId fileId) => new HaspFile();

        public HaspStatus GetSessionInfo(string format, ref string info) => HaspStatus.HaspNotFound;

        public HaspStatus GetRtc(ref DateTime time) => HaspStatus.HaspNotFound;

        public static HaspStatus GetInfo(string scope, string format, string vendorCode, ref string info) => HaspStatus.HaspNotFound;

        public static HaspStatus Update(string update, ref string acknowledge) => HaspStatus.HaspNotFound;

        public void Dispose() { }
    }

    /// <summary>A memory file of the key; with no key attached it is never logged in.</summary>
    public class HaspFile
    {
        public int FilePos { get; set; }

        public bool IsLoggedIn() => false;

        public HaspStatus Read(byte[] buffer, int offset, int count) => HaspStatus.HaspNotFound;

        public HaspStatus Write(byte[] buffer, int offset, int count) => HaspStatus.HaspNotFound;
    }
}

namespace Aladdin.HASP.Envelope
{
    public enum EnvelopeMethodProtectionFrequency
    {
        Low,
        Normal
    }

    /// <summary>Marks code for the key's envelope tool; it changes nothing when the code runs.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class EnvelopeMethodProtectionAttributes : Attribute
    {
        public bool Protect { get; set; }
        public int FeatureId { get; set; }
        public bool Encrypt { get; set; }
        public bool CodeObfuscation { get; set; }
        public EnvelopeMethodProtectionFrequency Frequency { get; set; }
    }
}
