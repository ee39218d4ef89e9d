/*
 * Sends text commands to another window through the Win32 WM_COPYDATA message. The public
 * SendMessage wrappers choose a command code from CMD_* and pass it to CopyData. CopyData builds
 * the message string, copies it into unmanaged memory, and sends it synchronously with a timeout.
 * It frees that memory once SendMessageTimeout returns, so the receiver must copy the data while
 * handling the message.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace WebViewGM {
	public static class SendMessage {
		public static string GetExeName() {
			// Returns the name of the assembly that contains this class, which is not necessarily
			// the host executable.
			return Assembly.GetExecutingAssembly().GetName().Name;;
		}

		public static UIntPtr SendLatLng(IntPtr targetHandle, double lat, double lon, string args = "") {
			return CopyData.SendLatLng(targetHandle, lat, lon, args);
		}

		public static UIntPtr SendJson(IntPtr targetHandle, string jsonFileName, int mode, string args = "") {
			return CopyData.SendJson(targetHandle, jsonFileName, mode, args);
		}
		public static UIntPtr SendApiKey(IntPtr targetHandle, string ApiKey) {
			return CopyData.Send(targetHandle, CMD_APIKEY, ApiKey);
		}
		
		/// <summary>
		/// These codes travel in dwData, so the receiver can tell coordinates, API keys and JSON
		/// commands apart.
		/// </summary>
		public static int CMD_LATLON   { get { return 1025; } }
		public static int CMD_APIKEY   { get { return 1026; } }
		public static int CMD_JSON     { get { return 1028; } }
	}



    /// <summary>
    /// The field order dwData, cbData, lpData must stay unchanged: the struct is passed by ref to
    /// SendMessageTimeout as the WM_COPYDATA payload.
    /// </summary>
    public struct CopyData : IDisposable
    {
        private const uint WM_COPYDATA = 0x004A;

        [Flags]
        private enum SendMessageTimeoutFlags : uint
        {
            SMTO_NORMAL = 0x0,
            SMTO_BLOCK = 0x1,
            SMTO_ABORTIFHUNG = 0x2,
            SMTO_NOTIMEOUTIFNOTHUNG = 0x8
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessageTimeout(IntPtr hWnd, uint Msg, IntPtr wParam, ref CopyData target, SendMessageTimeoutFlags fuFlags, uint uTimeout, out UIntPtr lpdwResult);

        internal IntPtr dwData;
        internal int cbData;
        internal IntPtr lpData;

        public void Dispose()
        {
            if (lpData != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(lpData);
                // Clearing the pointer makes a second Dispose on the same value do nothing.
                lpData = IntPtr.Zero;
                cbData = 0;
            }
        }

        public String AsAnsiString
        { get { return Marshal.PtrToStringAnsi(lpData, this.cbData); } }

        /// <summary>
        /// Reads up to the first null character and ignores cbData.
        /// </summary>
        public String AsUnicodeString
        { get { return Marshal.PtrToStringUni(lpData); } }

        public int DwData
        { get { return (int)dwData; } }

        /// <summary>
        /// Allocates unmanaged memory that the caller must release with Dispose. cbData is the
        /// byte count of the text as marshalled and its terminator, so "abc" gives 4, or 8 in
        /// Unicode mode.
        /// </summary>
        internal static CopyData CreateForString(int dwData, String value, bool Unicode = false)
        {
            CopyData cds = new CopyData();
            cds.dwData = (IntPtr)dwData;
            cds.lpData = Unicode ? Marshal.StringToCoTaskMemUni(value) : Marshal.StringToCoTaskMemAnsi(value);
            int bytes = 0;
            while (!Unicode && Marshal.ReadByte(cds.lpData, bytes) != 0) bytes++;
            cds.cbData = Unicode ? (value.Length + 1) * 2 : bytes + 1;
            return cds;
        }

        internal static UIntPtr Send(IntPtr targetHandle, int dwData, String value, uint timeoutMs = 1000, bool Unicode = false)
        {
            CopyData cds = CreateForString(dwData, value, Unicode);

            UIntPtr dwRetVal;
            // SMTO_NORMAL with a 1000 ms default blocks until the receiver handles the message or
            // the timeout expires. The return value of the call itself is not checked.
            SendMessageTimeout(
                targetHandle,
                WM_COPYDATA,
                IntPtr.Zero,
                ref cds,
                SendMessageTimeoutFlags.SMTO_NORMAL,
                timeoutMs,
                out dwRetVal);

            // Runs only after the send call has returned, so the buffer stays valid for the whole
            // time the receiver handles the message.
            cds.Dispose();

            return dwRetVal;
        }

		internal static UIntPtr SendLatLng(IntPtr targetHandle, double lat, double lon, string args="") {
			// Replacing the decimal comma keeps the ';'-separated format stable in any culture.
			// For example, 47,5 and 19,04 in a comma culture become "47.5;19.04", and args "a"
			// makes it "47.5;19.04;a".
			String value = lat.ToString().Replace(",", ".") + ";" + lon.ToString().Replace(",", ".");
			if(args != String.Empty) {
				value = value + ";" + args;
			}

			return Send(targetHandle, SendMessage.CMD_LATLON, value);
		}

		internal static UIntPtr SendJson(IntPtr targetHandle, string json, int mode=0, string args="") {
			// The first field is the passed text unchanged and the second is the mode, so
			// "data.json" with mode 2 becomes "data.json;2".
			String value = json + ";" + mode.ToString();
			if(args != String.Empty) {
				value = value + ";" + args;
			}

			return Send(targetHandle, SendMessage.CMD_JSON, value);
		}
    }
}
