/*
 * A managed wrapper around native DWF page data. Library code creates it from an existing pointer
 * and reads that pointer back, typed, through GetImpObj.
 */
#pragma warning disable CS1591
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.Export_Import
{
    [Wrapper("DwfPageData")]
    public sealed partial class DWFPageData : Teigha.Runtime.DisposableWrapper
    {
        
        /// <summary>
        /// autoDelete is handed unchanged to DisposableWrapper.
        /// </summary>
        internal DWFPageData(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        
        internal unsafe TD_DWF_EXPORT.DwfPageData* GetImpObj()
        {
            TD_DWF_EXPORT.DwfPageData* impObj = (TD_DWF_EXPORT.DwfPageData*)UnmanagedObject.ToPointer();
            // Keeps the wrapper from being finalized before the pointer is returned.
            System.GC.KeepAlive(this);
            return impObj;
        }
        
        internal unsafe TD_DWF_EXPORT.DwfPageData* GetImpObj2() { return GetImpObj(); }
    }
}
#pragma warning restore CS1591
