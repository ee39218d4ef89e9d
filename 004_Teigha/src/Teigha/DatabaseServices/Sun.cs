/*
 * Wraps a native sun object as a DBObject and gives other wrapper code its typed native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbSun</remarks>
    [Wrapper("AcDbSun")]
    public class Sun : DBObject
    {
        internal unsafe OdDbSun* GetImpObj2()
        {
            // Reads and casts the stored pointer under fixed; KeepAlive keeps this wrapper
            // reachable meanwhile.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbSun*)*ptr;
            }
        }

        protected internal Sun(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
