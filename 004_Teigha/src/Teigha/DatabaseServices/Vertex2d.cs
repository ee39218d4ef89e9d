/*
 * Wraps a native 2D vertex as a Vertex. It passes the native pointer and ownership flag up the
 * chain and exposes the pointer as a typed native 2D vertex to other wrapper code.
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
    /// <remarks>.NET wrapper for OdDb2dVertex</remarks>
    [Wrapper("AcDb2dVertex")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Vertex2d >))]
    public class Vertex2d : Vertex
    {
        internal unsafe OdDb2dVertex* GetImpObj2()
        {
            // Pins the field, reads the stored pointer and casts it unchecked; KeepAlive keeps
            // this wrapper reachable until the read ends.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDb2dVertex*)*ptr;
            }
        }
        protected internal Vertex2d(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
