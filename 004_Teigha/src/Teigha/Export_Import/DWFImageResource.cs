/*
 * A managed wrapper around a native DWF export image resource. It can only be created and used
 * from library code, through its internal constructor and the GetImpObj pointer accessor.
 */
#pragma warning disable CS1591
using System.Runtime.InteropServices;

namespace Teigha.Export_Import
{
    public sealed partial class DWFImageResource : Teigha.Runtime.DisposableWrapper
    {
        
        internal DWFImageResource(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        
        internal unsafe TD_DWF_EXPORT.ImageResource* GetImpObj()
        {
            TD_DWF_EXPORT.ImageResource* impObj = (TD_DWF_EXPORT.ImageResource*)UnmanagedObject.ToPointer();
            // Keeps this wrapper reachable until the pointer cast has finished.
            System.GC.KeepAlive(this);
            return impObj;
        }
        
        internal unsafe TD_DWF_EXPORT.ImageResource* GetImpObj2() { return GetImpObj(); }
    }
}
#pragma warning restore CS1591
