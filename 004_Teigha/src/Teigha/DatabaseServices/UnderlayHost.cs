/*
 * Wraps a native underlay host protocol extension. The constructor always passes autoDelete as
 * true, and GetImpObj and GetImpObj2 hide the base versions so they can return the typed pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("OdDbUnderlayHostPE")]
    public class UnderlayHost : RXObject {
        internal new unsafe OdDbUnderlayHostPE* GetImpObj()
        {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbUnderlayHostPE*)pBuf;
        }

        internal new unsafe OdDbUnderlayHostPE *GetImpObj2()
        {
          return GetImpObj();
        }

        internal UnderlayHost(System.IntPtr pHost)
          : base(pHost, true)
        {
        }
    }
}
