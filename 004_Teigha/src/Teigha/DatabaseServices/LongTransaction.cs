/*
 * Internal DBObject wrapper for a native long transaction. GetImpObj2 casts the stored unmanaged
 * pointer to its typed native form, and GC.KeepAlive keeps the wrapper reachable until the pointer
 * is read.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbLongTransaction")]
    sealed internal class LongTransaction : DBObject {
        internal unsafe OdDbLongTransaction* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbLongTransaction*)pBuf;
        }

        internal LongTransaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }//class
}//ns
