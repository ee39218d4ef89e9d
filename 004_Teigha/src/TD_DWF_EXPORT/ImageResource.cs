/*
 * Gives managed code a 24-byte sequential view of a native image resource, and a way to run
 * OdString destruction on it in place.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha;

namespace TD_DWF_EXPORT
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct ImageResource
    {
        private long storage;

        public static unsafe void ReleaseString(ImageResource* resource)
        {
            Module1.OdString_destruct((OdString*)resource);
        }
    }
}
