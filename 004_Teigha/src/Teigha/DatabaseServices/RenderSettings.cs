/*
 * Wraps a native render settings database object. GetImpObj2 returns the stored unmanaged pointer
 * as its typed native pointer, and GC.KeepAlive keeps the wrapper reachable until the pointer is
 * read.
 */
using System;

using Teigha.DatabaseServices;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbRenderSettings")]
    public class RenderSettings : DBObject
    {
        internal unsafe OdDbRenderSettings* GetImpObj2()
        {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbRenderSettings*)pBuf;
        }

        protected internal RenderSettings(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
    }
} //namespace
