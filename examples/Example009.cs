using System;
using System.Threading.Tasks;
using Stubs;
using WebViewGM;

namespace Examples
{
    /// <summary>009_WebViewGM: sends a position to the stand-in receiving window and prints its answer.</summary>
    internal static class Example009
    {
        public static Task Run()
        {
            UIntPtr answer = SendMessage.SendLatLng(CopyDataReceiver.Window, 47.4979, 19.0402, "zoom=12");
            CopyData received = CopyDataReceiver.Received;
            Console.WriteLine("answer:   0x" + answer.ToUInt64().ToString("X") + " (command << 16 | bytes)");
            Console.WriteLine("received: command " + received.DwData + ", \"" + received.AsAnsiString.TrimEnd('\0') + "\"");
            return Task.CompletedTask;
        }
    }
}
