// Stand-in for the program whose window receives WM_COPYDATA: reads, through the user32 stand-in
// (user32.c), the block last sent to its window, as that program reads it.
using System;
using System.Runtime.InteropServices;
using WebViewGM;

namespace Stubs
{
    public static class CopyDataReceiver
    {
        public static readonly IntPtr Window = new IntPtr(0x4A01);

        [DllImport("user32.dll")]
        private static extern IntPtr StubReceived(IntPtr hWnd);

        public static CopyData Received
        {
            get
            {
                IntPtr block = StubReceived(Window);
                return block == IntPtr.Zero ? default(CopyData) : (CopyData)Marshal.PtrToStructure(block, typeof(CopyData));
            }
        }
    }
}
