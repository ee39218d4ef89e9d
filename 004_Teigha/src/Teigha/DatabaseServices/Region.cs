/*
 * Wraps a native region as an Entity. It passes the native pointer and ownership flag to the base
 * and exposes that pointer as a typed native region for other wrapper code.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbRegion</remarks>
    [Wrapper("AcDbRegion")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Region>))]
    public class Region : Entity
    {
        internal unsafe OdDbRegion* GetImpObj2()
        {
            // Pins the field while reading and casting the stored pointer; KeepAlive keeps the
            // wrapper reachable until then.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbRegion*)*ptr;
            }
        }

        protected internal Region(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
