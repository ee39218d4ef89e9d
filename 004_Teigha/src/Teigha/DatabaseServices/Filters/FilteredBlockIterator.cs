/*
 * Managed wrapper around a native filtered block iterator. Library code reaches the native object
 * through GetImpObj, which casts the wrapper's unmanaged pointer to the native type.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
    [Wrapper("AcDbFilteredBlockIterator")]
    public sealed partial class FilteredBlockIterator : Teigha.Runtime.DisposableWrapper
    {
        internal FilteredBlockIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe OdDbFilteredBlockIterator* GetImpObj()
        {
            OdDbFilteredBlockIterator* impObj = (OdDbFilteredBlockIterator*)UnmanagedObject.ToPointer();
            // Keeps this wrapper reachable until the pointer has been read, so it cannot be
            // finalized in the middle of the call.
            GC.KeepAlive(this);
            return impObj;
        }
        internal unsafe OdDbFilteredBlockIterator* GetImpObj2() { return GetImpObj(); }
    }
}
