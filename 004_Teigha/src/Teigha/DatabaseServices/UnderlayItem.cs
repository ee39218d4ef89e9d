/*
 * Wraps native underlay items: UnderlayItem for the general type and DgnUnderlayItem for the DGN
 * type. Each class casts the same stored unmanaged pointer to its own native type and keeps the
 * wrapper reachable with GC.KeepAlive. The subclass methods hide the base ones, so the static type
 * of the reference decides which pointer type is returned.
 */
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Teigha.DatabaseServices {
    [Wrapper("OdDbUnderlayItem")]
    public partial class UnderlayItem : DisposableWrapper {
        internal unsafe OdDbUnderlayItem* GetImpObj() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbUnderlayItem*)pBuf;
        }

        internal unsafe OdDbUnderlayItem* GetImpObj2() {
            return GetImpObj();
        }
    }

    [Wrapper("OdDbDgnUnderlayItem")]
    public class DgnUnderlayItem : UnderlayItem {
        internal unsafe OdDbDgnUnderlayItem* GetImpObj()
        {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbDgnUnderlayItem*)pBuf;
        }

        internal new unsafe OdDbDgnUnderlayItem* GetImpObj2()
        {
            return GetImpObj();
        }

        internal DgnUnderlayItem(System.IntPtr pImpObj, bool autoDelete)
          : base(pImpObj, autoDelete)
        {
        }
    }
}
