/*
 * Wraps a native 3D polyline vertex as a Vertex. It passes the native pointer and ownership flag
 * up the chain and exposes the pointer as a typed native vertex.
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
    /// <remarks>.NET wrapper for OdDb3dPolylineVertex</remarks>
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<PolylineVertex3d >))]
    [Wrapper("AcDb3dPolylineVertex")]
    public class PolylineVertex3d : Vertex
    {
        internal unsafe OdDb3dPolylineVertex* GetImpObj2()
        {
            // The stored pointer is read under fixed and cast without a check; KeepAlive keeps
            // this wrapper reachable meanwhile.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDb3dPolylineVertex*)*ptr;
            }
        }

        internal PolylineVertex3d(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
