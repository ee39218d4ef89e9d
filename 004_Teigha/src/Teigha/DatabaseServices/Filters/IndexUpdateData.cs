/*
 * Managed wrapper around native index update data. The constructor always passes false as the
 * second base argument, and GetImpObj returns the unmanaged pointer cast to the native type.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
    [Wrapper("AcDbIndexUpdateData")]
    public sealed partial class IndexUpdateData : Teigha.Runtime.DisposableWrapper
    {
        internal IndexUpdateData(IntPtr unmanagedPointer)
            : base(unmanagedPointer, false)
        { }

        internal unsafe OdDbIndexUpdateData* GetImpObj()
        {
            OdDbIndexUpdateData* impObj = (OdDbIndexUpdateData*)UnmanagedObject.ToPointer();
            // Keeps the wrapper reachable until the pointer is obtained.
            GC.KeepAlive(this);
            return impObj;
        }
        internal unsafe OdDbIndexUpdateData* GetImpObj2() { return GetImpObj(); }
    }
}
