/*
 * Internal wrapper around a native long-transaction work-set iterator. GetImpObj turns the stored
 * unmanaged pointer into its typed form, and GC.KeepAlive holds this wrapper reachable until the
 * pointer has been read; GetImpObj2 forwards to GetImpObj.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbLongTransWorkSetIterator")]
    sealed internal class LongTransWorkSetIterator : RXObject {
        internal unsafe OdDbLongTransWorkSetIterator* GetImpObj() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbLongTransWorkSetIterator*)pBuf;
        }

        internal unsafe OdDbLongTransWorkSetIterator* GetImpObj2() {
            return GetImpObj();
        }

        internal LongTransWorkSetIterator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
} //namespace
