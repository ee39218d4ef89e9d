/*
 * Defines the abstract underlay definition wrapper and its DWF and DGN subclasses. The base
 * GetImpObj2 returns the native definition pointer. DwfDefinition inherits that method unchanged.
 * DgnDefinition declares its own GetImpObj2 returning the DGN-specific pointer type, which hides
 * the base method when it is called through a DgnDefinition reference.
 */
using Teigha.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbUnderlayDefinition")]
    public abstract partial class UnderlayDefinition : DBObject {
        internal unsafe OdDbUnderlayDefinition* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbUnderlayDefinition*)pBuf;
        }

        protected internal UnderlayDefinition(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    [Wrapper("AcDbDwfDefinition")]
    public class DwfDefinition : UnderlayDefinition {
        protected internal DwfDefinition(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    [Wrapper("AcDbDgnDefinition")]
    public class DgnDefinition : UnderlayDefinition {
        /// <summary>
        /// Reinterprets the same stored pointer as the DGN type; GC.KeepAlive keeps this wrapper
        /// reachable until the pointer is read.
        /// </summary>
        internal unsafe OdDbDgnDefinition* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbDgnDefinition*)pBuf;
        }

        protected internal DgnDefinition(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
