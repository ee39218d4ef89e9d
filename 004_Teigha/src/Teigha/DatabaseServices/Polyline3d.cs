/*
 * Wraps a native 3D polyline as a Curve that is also declared enumerable. The constructor hands
 * the native pointer and ownership flag to the base, and GetImpObj2 returns the typed native
 * polyline pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDb3dPolyline</remarks>
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Polyline3d >))]
    [Wrapper("AcDb3dPolyline")]
    public partial class Polyline3d : Curve, System.Collections.IEnumerable
    {
        internal unsafe OdDb3dPolyline* GetImpObj2()
        {
            // Pins the field, reads the stored pointer and casts it unchecked; KeepAlive holds the
            // wrapper reachable until the read ends.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDb3dPolyline*)*ptr;
            }
        }

        protected internal Polyline3d(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
